/*
 * Describes one control placed on a form. It records the label and control names and positions,
 * ControlType, caption, a DisplayColumn string, tab order, the X1 to Y2 coordinates, a tag, the
 * width and a visibility string.
 */
using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	[Serializable()]
	public class PatientForm : EMedBase
	{
        public string LabelControl { get; set; }
        public double LabelTop { get; set; }
        public double LabelLeft { get; set; }
        public string ControlName { get; set; }
        public double ControlTop { get; set; }
        public double ControlLeft { get; set; }
        public string ControlType { get; set; }
        public string ControlCaption { get; set; }
        public string DisplayColumn { get; set; }
        /// <summary>
        /// Tabindex is an int and defaults to 0, so controls whose index is never set share the
        /// same tab position.
        /// </summary>
        public int Tabindex { get; set; }
        public double X1 { get; set; }
        public double X2 { get; set; }
        public double Y1 { get; set; }
        public double Y2 { get; set; }
        public string Controltag { get; set; }
        public double ControlWidth { get; set; }
        /// <summary>
        /// ControlVisible is a string, not a bool, so whatever text callers store is kept as it is.
        /// </summary>
        public string ControlVisible { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new PatientForm();
		}
    }
}
