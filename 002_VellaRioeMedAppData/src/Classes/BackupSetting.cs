/*
 * Serializable record of a path and a file name; GetNewInstance returns a fresh, empty
 * BackupSetting.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class BackupSetting : EMedBase 
	{
		public string Path_Name { get; set; }
		public string File_Name { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new BackupSetting();
        }
    }
}
