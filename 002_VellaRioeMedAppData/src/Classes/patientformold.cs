/*
 * Serializable layout row for one form control and its label: the label name and position; the
 * control name, position, width, type, caption, tag and tab index; a DisplayColumn; the doubles
 * X1, X2, Y1 and Y2; and a ControlVisible string.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class patientformold : EMedBase 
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
		public int Tabindex { get; set; }
		public double X1 { get; set; }
		public double X2 { get; set; }
		public double Y1 { get; set; }
		public double Y2 { get; set; }
		public string Controltag { get; set; }
		public double ControlWidth { get; set; }
		public string ControlVisible { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new patientformold();
        }

    }
}
