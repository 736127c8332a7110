// Stands in for the Krypton toolkit: the enumerations the callers name.
namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteRelativeAlign { Inherit = -1, Near = 0, Center = 1, Far = 2 }

    public enum LabelStyle { NormalControl = 0, NormalPanel = 4 }

    public enum ButtonCheckState { NotCheckButton = 0, Checked = 1, Unchecked = 2 }

    public enum PaletteBackStyle { PanelClient = 57, PanelAlternate = 58, FormMain = 74 }

    public enum PaletteBorderStyle { Inherit = -1 }

    public enum PaletteButtonSpecStyle { Generic = 0, ArrowLeft = 5, ArrowRight = 6, ArrowUp = 7, ArrowDown = 8 }

    public enum PaletteMode { Global = 0, ProfessionalSystem = 1, ProfessionalOffice2003 = 2, Office2007Blue = 3 }

    public enum PaletteModeManager { ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, SparkleBlue, SparkleOrange, SparklePurple, Custom }

    public enum VisualOrientation { Top = 0, Bottom = 1, Left = 2, Right = 3 }
}
