/*
 * Maintains TPA master rows, each linked to one address row and one person-contact row edited
 * through the two tab controls. The grid lists every TPA. Double-clicking a row loads it into the
 * fields and sets m_id, while New clears them back to m_id 0. Save and Delete each open their own
 * database context, write the TPA and its linked rows in one commit, then reset the fields and
 * reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class TPAMasterForm : KryptonForm
    {
        /// <summary>
        /// Id of the loaded TPA, or 0 when none is loaded; Save adds a new row whenever no TPA has
        /// this Id.
        /// </summary>
        private long m_id = 0;

        public TPAMasterForm()
        {
            InitializeComponent();
            // The grid is created inside InitializeComponent, so the handler can only be attached
            // after that call.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            addressCnt1.Init();
            personContactCnt1.Init();
            LoadTPAs();
        }

        private void LoadTPAs()
        {
            using (eMedDBContext context = new eMedDBContext())
            {
                // The projected names Id, Code, Name, AddressId and PersonContactId are the column
                // names HandleGridCellDbClick reads, so renaming one here breaks that handler.
                eMedGrid1.DataGridView.DataSource = context.DB.TPAMasters.OrderBy(i => i.NAME)
                    .Select(i => new { i.Id, Code = i.CODE, Name = i.NAME, i.AddressId, i.PersonContactId }).ToList();
            }
            eMedGrid1.HeaderText = "No of TPAs : ";
            eMedGrid1.SetInvisibleCols(new List<string> { "Id", "AddressId", "PersonContactId" });
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the click landed on the column header.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            m_id = Convert.ToInt64(row.Cells["Id"].Value);
            m_codeTB.Text = Convert.ToString(row.Cells["Code"].Value);
            m_nameTB.Text = Convert.ToString(row.Cells["Name"].Value);
            object addressId = row.Cells["AddressId"].Value;
            // A TPA with no address passes null, the same value New uses.
            addressCnt1.AddressID = addressId == null ? null : addressId.ToString();
            // Convert.ToInt64 turns a null contact id into 0, matching the cleared state.
            personContactCnt1.PersonContactId = Convert.ToInt64(row.Cells["PersonContactId"].Value);
            // This is only a caption; Save chooses between update and insert from m_id, not from
            // this text.
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            m_id = 0;
            m_codeTB.Text = "";
            m_nameTB.Text = "";
            addressCnt1.AddressID = null;
            personContactCnt1.PersonContactId = 0;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Throwing sends the message to the catch below, so nothing is written for a blank
                // name.
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter a name");
                using (eMedDBContext context = new eMedDBContext())
                {
                    TPAMaster item = context.DB.TPAMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new TPAMaster();
                        context.DB.TPAMasters.Add(item);
                    }
                    item.CODE = m_codeTB.Text.Trim();
                    item.NAME = m_nameTB.Text.Trim();
                    // Both controls add or update their row in this context and save it, so their Ids are set here.
                    item.AddressId = addressCnt1.Save(context).Id;
                    item.PersonContactId = personContactCnt1.Save(context).Id;
                    context.Commit();
                }
                // Clearing first resets m_id to 0, so the next Save adds a new TPA instead of
                // overwriting this one.
                HandleNewClick(null, null);
                LoadTPAs();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            // Nothing is loaded, so there is nothing to delete.
            if (m_id <= 0) return;
            if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete " + m_nameTB.Text, "confirm delete", MessageBoxButtons.YesNo)) return;
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    TPAMaster item = context.DB.TPAMasters.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item != null)
                    {
                        // The linked ids are copied before the TPA is removed, so the address and
                        // contact rows can be found and removed in the same commit.
                        long? addressId = item.AddressId, contactId = item.PersonContactId;
                        context.DB.Addresses.RemoveRange(context.DB.Addresses.Where(i => i.Id == addressId));
                        context.DB.PersonContacts.RemoveRange(context.DB.PersonContacts.Where(i => i.Id == contactId));
                        context.DB.TPAMasters.Remove(item);
                    }
                    // If the TPA was already gone, nothing is removed and the form still resets.
                    context.Commit();
                }
                HandleNewClick(null, null);
                LoadTPAs();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
