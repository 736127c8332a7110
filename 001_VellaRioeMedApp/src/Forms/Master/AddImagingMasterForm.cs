/*
 * Fills the edit fields on load from the Imaging row with id m_id, and puts its group's name in
 * the heading. On save it checks the inputs, then inserts or updates that row inside one
 * eMedDBContext and commits. The dialog closes with OK only after the commit succeeds. Each
 * handler opens its own context, so nothing loaded on open is reused at save time. Any error shows
 * a message box and leaves the form open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Master
{
    /// <summary>
    /// Adds (id 0) or edits one Imaging row of an imaging group; the row takes the group's I_O.
    /// </summary>
    public partial class AddImagingMasterForm : KryptonForm
    {
        /// <summary>
        /// Row to edit. When no Imaging has this id (for example 0), load leaves the fields blank
        /// and save inserts a new row.
        /// </summary>
        private long m_id;
        private long? m_groupId;

        public AddImagingMasterForm(long id, long? groupId)
        {
            InitializeComponent();
            m_id = id;
            m_groupId = groupId;
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            try
            {
                using (eMedDBContext context = new eMedDBContext())
                {
                    // The heading changes only when the group is found; otherwise it keeps its
                    // designer text.
                    ImagingGroup group = context.DB.ImagingGroups.Where(i => i.Id == m_groupId).FirstOrDefault();
                    if (group != null) kryptonGroupBox1.Values.Heading = "Imaging - " + group.Name;
                    Imaging item = context.DB.Imagings.Where(i => i.Id == m_id).FirstOrDefault();
                    // No matching row means a new entry, so the fields keep their designer
                    // defaults.
                    if (item == null) return;
                    m_codeTB.Text = item.Code;
                    m_nameTB.Text = item.Name;
                    m_rateTB.Text = item.Rate.ToString();
                    m_displayOrderTB.Text = item.DisplayOrder.ToString();
                    m_pairCHK.Checked = item.IsPair;
                    m_resultTB.Text = item.IMG_RESULTS;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (!m_groupId.HasValue || m_groupId.Value <= 0) throw new Exception("Please select an imaging group");
                if (string.IsNullOrWhiteSpace(m_nameTB.Text)) throw new Exception("Please enter imaging name!!!");
                double rate = 0;
                // A blank rate is allowed and stored as 0, and "  " counts as blank after Trim.
                // "12.5" becomes 12.5, while "abc" raises the error.
                if (m_rateTB.Text.Trim() != "" && !double.TryParse(m_rateTB.Text.Trim(), out rate))
                    throw new Exception("Rate must be a number");
                int order = 0;
                if (m_displayOrderTB.Text.Trim() != "" && !int.TryParse(m_displayOrderTB.Text.Trim(), out order))
                    throw new Exception("Display order must be a number");
                using (eMedDBContext context = new eMedDBContext())
                {
                    // The group is read again inside this context, so a group deleted after the
                    // form opened is reported instead of referenced.
                    ImagingGroup group = context.DB.ImagingGroups.Where(i => i.Id == m_groupId).FirstOrDefault();
                    if (group == null) throw new Exception("The imaging group no longer exists");
                    Imaging item = context.DB.Imagings.Where(i => i.Id == m_id).FirstOrDefault();
                    if (item == null)
                    {
                        item = new Imaging();
                        context.DB.Imagings.Add(item);
                    }
                    item.ImagingGroupId = group.Id;
                    // I_O is copied from the group on every save, so an edited row picks up the
                    // group's current value.
                    item.I_O = group.I_O;
                    item.Code = m_codeTB.Text.Trim();
                    item.Name = m_nameTB.Text.Trim();
                    item.Rate = rate;
                    item.DisplayOrder = order;
                    item.IsPair = m_pairCHK.Checked;
                    item.IMG_RESULTS = m_resultTB.Text.Trim();
                    context.Commit();
                }
                // Reached only if Commit returned. A failed save goes to the catch and keeps the
                // dialog open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
