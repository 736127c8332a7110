/*
 * Edits examination types. On load the combo gets a placeholder entry (Id "-1") followed by the
 * types supplied by DropDownHelper. Picking an entry copies its fields into the controls, or
 * clears them for the placeholder. Save writes the controls onto the selected type, or onto a new
 * one, and then inserts or updates it through DBContext. Delete removes the type's ExamList rows
 * and then the type itself. After either change the form resets CacheHelper.examType and refills
 * the combo.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ExaminationTypeMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public ExaminationTypeMasterForm()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // An empty code leaves the selection alone, because FillDDExamType only sets
            // SelectedIndex for a non-blank code.
            FillDDExamType("");
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            DBContext dbContext = null;
            try
            {
                // With no selection, or with the placeholder (Id -1), a fresh ExamType is built
                // and saved as an insert. Otherwise the selected combo item itself is modified and
                // saved as an update.
                var type = m_searchCB.SelectedItem as ExamType;
                if (type == null || Convert.ToInt32(type.Id) <= 0)
                {
                    type = new ExamType();
                }
                type.Name = m_examinationTypeTB.Text.Trim();
                // The picker's Maximum is 10000, so the decimal fits in an int. The cast drops any
                // fraction, and both order fields get the same number.
                type.DisplayOrder = type.PRINTORD = (int)m_printOrder.Value;
                // This check runs before the DBContext is created. An empty name therefore reaches
                // the catch with dbContext still null, and only the message is shown.
                if (string.IsNullOrEmpty(type.Name))
                    throw new Exception("Please enter Exam Type name!!!");
                type.ProductType = m_prodType.Text.Trim();
                type.IsPair = m_isPairCK.Checked;
                type.IsPain = m_isPain.Checked;
                type.IsSwell = m_isSwell.Checked;
                type.IsRestrict = m_isRestrict.Checked;
                type.IsDeformity = m_isDeform.Checked;
                type.IsTender = m_isTender.Checked;
                type.IsMovement = m_isMovement.Checked;
                type.IsRemark = m_isRemark.Checked;
                type.IsResult = m_isResult.Checked;
                type.CapPain = m_captionPain.Text.Trim();
                type.CapSwell = m_captionSwell.Text.Trim();
                type.CapRestrict = m_capRestrict.Text.Trim();
                type.Capdeformity = m_capDeform.Text.Trim();
                type.CapTender = m_capTender.Text.Trim();
                type.CapMovement = m_capMovement.Text.Trim();

                dbContext = new DBContext();
                // Id chooses the statement: a value of 0 or less inserts, a positive value
                // updates.
                if (Convert.ToInt32(type.Id) <= 0)
                {
                    dbContext.ExecuteInsert(type.GetInsertString());
                }
                else
                {
                    dbContext.ExecuteUpdate(type.GetUpdateString());
                }
                // The controls are cleared and the cache is reset only after the commit succeeds.
                // The combo is then rebuilt, so it shows the stored change.
                dbContext.Commit();
                PostSave();
                CacheHelper.examType = null;
                FillDDExamType(null);
            }
            catch (Exception ex)
            {
                // A rollback happens only if the failure came after the context was created.
                if (dbContext != null)
                {
                    dbContext.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The placeholder always sits first, and DropDownHelper.FillExamType adds the real types
        /// after it using the given code.
        /// </summary>
        private void FillDDExamType(string code)
        {
            var dropDownHelper = new DropDownHelper();
            ExamType type = new ExamType();
            type.Id = "-1";
            type.Name = "--Select Exam Type--";
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(type);

            dropDownHelper.FillExamType(m_searchCB, code);
            if (!string.IsNullOrWhiteSpace(code))
            {
                // Index 0 is the placeholder added above, provided FillExamType only appends.
                m_searchCB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Restores the designer defaults: empty captions, order 0, product type "RA" and all boxes
        /// unchecked. It runs after a save and when the placeholder is picked.
        /// </summary>
        private void PostSave()
        {
            m_examinationTypeTB.Text = "";
            m_printOrder.Value = 0;
            m_prodType.Text = "RA";
            m_captionSwell.Text = "";
            m_captionPain.Text = "";
            m_capTender.Text = "";
            m_capRestrict.Text = "";
            m_capMovement.Text = "";
            m_capDeform.Text = "";
            m_isPairCK.Checked = false;
            m_isPain.Checked = false;
            m_isSwell.Checked = false;
            m_isRestrict.Checked = false;
            m_isDeform.Checked = false;
            m_isTender.Checked = false;
            m_isMovement.Checked = false;
            m_isRemark.Checked = false;
            m_isResult.Checked = false;
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            var type = m_searchCB.SelectedItem as ExamType;
            // Id is a string, parsed here. The placeholder's "-1" goes to the else branch and
            // clears the form.
            if (Convert.ToInt32(type.Id) > 0)
            {
                m_examinationTypeTB.Text = type.Name;
                // The value must lie within the picker's range, whose Maximum is 10000.
                m_printOrder.Value = type.DisplayOrder;
                m_prodType.Text = type.ProductType;
                m_captionSwell.Text = type.CapSwell;
                m_captionPain.Text = type.CapPain;
                m_capTender.Text = type.CapTender;
                m_capRestrict.Text = type.CapRestrict;
                m_capMovement.Text = type.CapMovement;
                m_capDeform.Text = type.Capdeformity;
                m_isPairCK.Checked = type.IsPair;
                m_isPain.Checked = type.IsPain;
                m_isSwell.Checked = type.IsSwell;
                m_isRestrict.Checked = type.IsRestrict;
                m_isDeform.Checked = type.IsDeformity;
                m_isTender.Checked = type.IsTender;
                m_isMovement.Checked = type.IsMovement;
                m_isRemark.Checked = type.IsRemark;
                m_isResult.Checked = type.IsResult;
            }
            else
            {
                PostSave();
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            DBContext dbContext = null;
            try
            {
                var type = m_searchCB.SelectedItem as ExamType;
                // Throwing here sends the message through the catch; dbContext is still null, so
                // no rollback is attempted.
                if (type == null || !(Convert.ToInt32(type.Id) > 0))
                    throw new Exception("Please select a type to delete");
                var result = MessageBox.Show("Are you sure, you want to delete examination '" + type.Name + "' ? ", "confirm delete", MessageBoxButtons.YesNo);
                if (result != DialogResult.Yes)
                {
                    return;
                }
                int typeId = Convert.ToInt32(type.Id);
                dbContext = new DBContext();
                // ExamList rows go first, then the ExamType row. Both run in one context, so a
                // single commit keeps both deletions and the rollback below undoes both. typeId is
                // an int, so the SQL text holds only digits.
                var sql = "delete from ExamList where ExamTypeId=" + typeId;
                dbContext.ExecuteQuery(sql);

                sql = "delete from ExamType where Id=" + typeId;
                dbContext.ExecuteQuery(sql);

                dbContext.Commit();
                CacheHelper.examType = null;
                FillDDExamType(null);
            }
            catch (Exception ex)
            {
                if (dbContext != null)
                {
                    dbContext.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleManageExamList(object sender, EventArgs e)
        {
            var type = m_searchCB.SelectedItem as ExamType;
            // Uses the same check as Delete, so the placeholder cannot open the list.
            if (type == null || !(Convert.ToInt32(type.Id) > 0))
            {
                MessageBox.Show("Please select an exam type");
                return;
            }
            var form = new ExaminationMasterForm();
            // The dialog is modal, so Dispose runs only after the user closes it.
            form.ExamTypeId = Int64.Parse(type.Id);
            form.ShowDialog();
            form.Dispose();
        }
    }
}
