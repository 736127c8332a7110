/*
 * Maintains surgery sub-groups under a chosen surgery group. Loading fills the group combo, and
 * each group change refills the sub-group combo with a placeholder whose Id is "0", followed by
 * that group's sub-groups. Picking a sub-group loads its name and code for editing. Saving updates
 * that row, or inserts a new one under the current group when the lookup finds nothing, as for the
 * placeholder. Save and delete both end in PostSave, which clears the shared cache field and the
 * text boxes and then reloads the sub-group list.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToReport;
using System;
using System.Linq;
using System.Windows.Forms;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class SurgerySubGroupMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public SurgerySubGroupMasterForm()
        {
            InitializeComponent();
        }

        void HandleOnLoad(object sender, EventArgs e)
        {
            // Selecting index 0 inside the fill raises the group SelectedIndexChanged handler, so
            // the sub-group list is filled on load as well.
            FillDDSurgeryGroup();
        }

        void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Validation errors are thrown and caught below, so nothing is written and the
                // message is shown to the user.
                if (string.IsNullOrEmpty(m_surgerySGTB.Text.Trim())) throw new Exception("Please enter SurgerySubGroup name!!!");

                Option op = (Option)m_searchCB.SelectedItem;
                int id = int.Parse(op.Id);

                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities entity = ctx.DB;
                    var item = entity.SurgerySubGroups.Where(i => i.Id == id).FirstOrDefault();
                    // A null result means a new row, for example when the placeholder's Id 0 is
                    // selected. The group is assigned only on insert, so an update keeps the row's
                    // existing group.
                    if (item == null)
                    {
                        item = new SurgerySubGroup();
                        Option op2 = (Option)this.m_surgeryGroup.SelectedItem;
                        item.SurgeryGroupId = int.Parse(op2.Id);
                        entity.SurgerySubGroups.Add(item);
                    }

                    item.Name = this.m_surgerySGTB.Text.Trim();
                    item.Code = m_codeTB.Text.Trim();

                    // Commit runs before PostSave, so the reloaded list includes the saved name.
                    ctx.Commit();
                }
                PostSave();
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message);
            }
        }

        void FillDDSurgeryGroup()
        {
            try
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities entity = ctx.DB;
                    var list = entity.SurgeryGroups.ToList();
                    foreach (var item in list)
                    {
                        Option op = new Option()
                        {
                            Id = item.Id.ToString(),
                            Name = item.Name
                        };
                        m_surgeryGroup.Items.Add(op);
                    }
                }

                // Setting the index changes it from -1 to 0, which fires
                // HandleOnSurgeryGroupChanged and fills the sub-group combo.
                if (m_surgeryGroup.Items.Count > 0) m_surgeryGroup.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to populate Surgery Group : " + ex.Message);
            }
        }

        void FillDDSurgerySubGroup()
        {
            try
            {
                // The combo is cleared before the group is checked, so stale sub-groups disappear
                // even when no group is selected.
                m_searchCB.Items.Clear();

                Option op = (Option)this.m_surgeryGroup.SelectedItem;
                if (op == null) throw new Exception("No surgery group found/selected");

                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities entity = ctx.DB;
                    int grpId = int.Parse(op.Id);
                    // The placeholder is always first. The select, save and delete handlers treat
                    // Id "0" as "no existing sub-group".
                    m_searchCB.Items.Add(new Option()
                    {
                        Id = "0",
                        Name = "--select group--"
                    });

                    var list = entity.SurgerySubGroups.Where(i => i.SurgeryGroupId == grpId).ToList();
                    foreach (var item in list)
                    {
                        Option op2 = new Option()
                        {
                            Id = item.Id.ToString(),
                            Name = item.Name
                        };
                        m_searchCB.Items.Add(op2);
                    }
                }

                // The count is at least one because of the placeholder. Selecting it raises
                // HandleOnSelectedIndexChange, which clears the fields and switches the button to
                // create mode.
                if (m_searchCB.Items.Count > 0) m_searchCB.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to populate surgery Sub-Group :  " + ex.Message);
            }
        }

        void PostSave()
        {
            VellaRio.eMedAppData.Helpers.CacheHelper.surgerySubGroup = null;
            m_surgerySGTB.Text = "";
            m_codeTB.Text = "";

            // Reloading reselects the placeholder, so the form returns to create mode after every
            // save or delete.
            FillDDSurgerySubGroup();
        }

        void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Option op = (Option)m_searchCB.SelectedItem;
            if (op == null) return;
            if (op.Id != "0")
            {
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    int id = int.Parse(op.Id);
                    var item = ctx.DB.SurgerySubGroups.Where(i => i.Id == id).FirstOrDefault();

                    this.m_surgerySGTB.Text = item.Name;
                    this.m_codeTB.Text = item.Code;
                }

                m_mainSaveBT.Text = "Update  Sub-Group";
            }
            else
            {
                m_surgerySGTB.Text = "";
                m_codeTB.Text = "";
                m_mainSaveBT.Text = "Create and Save new Sub-Group";
            }
        }

        void HandleOnSurgeryGroupChanged(object sender, EventArgs e)
        {
            try
            {
                // FillDDSurgerySubGroup reports its own errors, and anything else that escapes is
                // discarded here.
                FillDDSurgerySubGroup();
            }
            catch (Exception) { }
        }

        void HandleDeleteSubGroup(object sender, EventArgs e)
        {
            DBContext ctx = null;
            try
            {
                Option op = (Option)this.m_searchCB.SelectedItem;
                if (op.Id == "0") throw new Exception("Please select a subgroup to delete");

                // If the user does not confirm, the method returns before any context is opened.
                if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete '" + op.Name + "' ?", "confirm delete", MessageBoxButtons.YesNo)) return;

                int subGroupId = int.Parse(op.Id);

                ctx = new DBContext();
                string qur = "";
                // Rows are deleted from the bottom up: surgeries under this sub-group's
                // sub-sub-groups, then the sub-sub-groups, then the sub-group itself. For example,
                // with subGroupId 5 the first query deletes surgeries whose SurgerySubSubGroupId
                // belongs to a sub-sub-group with SurgerySubGroupId = 5.
                qur = "delete from Surgery where SurgerySubSubGroupId in (";
                qur += " select s.Id from surgerysubsubgroup as s where SurgerySubGroupId =" + subGroupId;
                qur += ")";
                ctx.ExecuteQuery(qur);

                qur = "delete from SurgerySubSubGroup where SurgerySubGroupId =" + subGroupId;
                ctx.ExecuteQuery(qur);

                qur = "delete from SurgerySubGroup where Id=" + subGroupId;
                ctx.ExecuteQuery(qur);

                // All three deletes share one context and are committed together after the last
                // one.
                ctx.Commit();
                PostSave();
            }
            catch (Exception ex)
            {
                // The context is still null when the failure happens before it is created, such as
                // rejecting the placeholder, so there is nothing to roll back.
                if (ctx != null)
                {
                    ctx.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }
    }
}
