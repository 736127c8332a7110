/*
 * A serializable record of colour and font values alongside a FormType string, with no logic.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class FontColorSet : EMedBase
    {
        public string FormType { get; set; }
        public string FRMBACKCOLOR { get; set; }
        public string LBLBACKCOLOR { get; set; }
        public string LBLFONTNAME { get; set; }
        /// <summary>
        /// The bold and italic fields are ints, not bools, so any int is accepted; the sizes are
        /// unchecked ints too.
        /// </summary>
        public int LBLFONTBOLD { get; set; }
        public int LBLFONTITALIC { get; set; }
        public int LBLFONTSIZE { get; set; }
        public string TXTFONTNAME { get; set; }
        public int TXTFONTBOLD { get; set; }
        public int TXTFONTITALIC { get; set; }
        public int TXTFONTSIZE { get; set; }
        public override EMedBase GetNewInstance() { return new FontColorSet(); }
    }
}
