namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// The older Diagnosis > Group menu entry; it edits the same DiagnosisGroup table.
    /// </summary>
    public class GroupMasterForm : DiagnosisGroupMaster
    {
        public GroupMasterForm()
        {
            Text = "Group Master";
        }
    }
}
