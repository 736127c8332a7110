/*
 * Describes one control by ControlName and ControlType. It has Double ControlTop, ControlLeft and
 * ControlWidth, a caption, a tag and a TabIndex, plus four more Doubles: X1, X2, Y1 and Y2.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class tempcontrol : EMedBase
    {
        public string ControlName { get; set; }
        public double ControlTop { get; set; }
        public double ControlLeft { get; set; }
        public string ControlType { get; set; }
        public double ControlWidth { get; set; }
        /// <summary>
        /// ControlVisible is a string rather than a bool, so its allowed values are not enforced
        /// here.
        /// </summary>
        public string ControlVisible { get; set; }
        public string ControlCaption { get; set; }
        public string Controltag { get; set; }
        public int TabIndex { get; set; }
        public double X1 { get; set; }
        public double X2 { get; set; }
        public double Y1 { get; set; }
        public double Y2 { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new tempcontrol();
        }
    }
}
