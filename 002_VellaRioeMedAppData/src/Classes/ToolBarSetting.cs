/*
 * Holds one toolbar button setting, with Setting_ID, ButtonIndex and ButtonNo as ints and the
 * caption, description, key, visibility and CallProcedure as strings.
 */
using VellaRio.eMedDB;
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class ToolBarSetting : EMedBase
    {
        //Setting_ID	ButtonCaption	ButtonDescription	ButtonKey	ButtonIndex	ButtonVisible	ButtonNo	CallProcedure
        public int Setting_ID { get; set; }
        public string ButtonCaption { get; set; }
        public string ButtonDescription { get; set; }
        public string ButtonKey { get; set; }
        public int ButtonIndex { get; set; }
        /// <summary>
        /// A string, not a bool, so visibility is whatever text is stored.
        /// </summary>
        public string ButtonVisible { get; set; }
        public int ButtonNo { get; set; }
        public string CallProcedure { get; set; }
        public override EMedBase GetNewInstance()
        {
            return new ToolBarSetting();
        }
    }
}
