/*
 * Serializable record of an integer id, a group name, an integer print order and a Maingrp string;
 * GetNewInstance returns an empty instance.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class ClinicalrptGroup : EMedBase 
	{
		public int id { get; set; }
		public string Clinicalrpt_grpname { get; set; }
		public int printorder { get; set; }
		public string Maingrp { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ClinicalrptGroup();
        }

    }
}
