// Stands in for the Krypton toolkit: the non-visual components (manager, context menu and bread crumb items).
using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Holds the palette chosen for the whole application; the Krypton controls take its colours.</summary>
    public sealed class KryptonManager : Component
    {
        private static PaletteModeManager _globalPaletteMode = PaletteModeManager.Office2007Blue;

        public KryptonManager() { }
        public KryptonManager(IContainer container) { container?.Add(this); }

        public PaletteModeManager GlobalPaletteMode
        {
            get => _globalPaletteMode;
            set { _globalPaletteMode = value; Theme.Use(value); }
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
    }

    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; } = "";
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public string Text { get; set; } = "";
        public string ExtraText { get; set; } = "";
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
    }

    public class KryptonListItem : Component
    {
        public string ShortText { get; set; } = "";
        public string LongText { get; set; } = "";
    }

    public class KryptonBreadCrumbItem : KryptonListItem
    {
    }
}
