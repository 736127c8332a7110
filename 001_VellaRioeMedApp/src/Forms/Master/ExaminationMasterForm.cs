/*
 * Edits the examination rows that belong to one exam type. On load, and after each save or delete,
 * FillDDExamName rebuilds the combo box with a placeholder entry (Id "0") followed by that type's
 * exams in print order. Picking an exam copies its fields into the editors, and Save writes the
 * editors back to the selected row. When no row matches the selected Id, as with the placeholder,
 * Save adds a new row instead. ExamTypeId must be set before the form loads, because it filters
 * the list and tags new rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class ExaminationMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public ExaminationMasterForm()
        {
            InitializeComponent();
        }

        public long ExamTypeId { get; set; }

        void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDExamName("");
        }

        void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                using(eMedDBContext db = new eMedDBContext())
                {
                    Option selectedoption = this.m_searchCB.SelectedItem as Option;
                    // The placeholder parses to 0, which matches no row, so Save with the
                    // placeholder selected creates a new exam.
                    int selectedid = int.Parse(selectedoption.Id);
                    ExamList examl = db.DB.ExamLists.Where(i => i.Id == selectedid).FirstOrDefault();
                    if (examl == null)
                    {
                        examl = new ExamList();
                        examl.ExamTypeId = this.ExamTypeId;
                        db.DB.ExamLists.Add(examl);
                    }
                    examl.Exam_Desc = this.m_examinationNameTB.Text.Trim();
                    examl.PRINTORD = (int)this.m_printOrder.Value;
                    examl.Exam_Result = this.m_probableResultTB.Text;
                    db.Commit();
                }
                // Rebuilding the list with an empty code selects the placeholder again.
                FillDDExamName("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// code is an exam Id in text form that should be preselected; an empty string matches no
        /// Id, so the placeholder stays selected.
        /// </summary>
        void FillDDExamName(string code)
        {
            Option selectedoption = null;
            using (eMedDBContext db = new eMedDBContext())
            {
                List<ExamList> exams = db.DB.ExamLists.Where(i=>i.ExamTypeId==this.ExamTypeId).OrderBy(o=>o.PRINTORD).ToList();
                m_searchCB.Items.Clear();
                Option option = new Option();
                option.Name = "--select exam name--";
                option.Id = "0";
                m_searchCB.Items.Add(option);
                selectedoption = option;
                foreach (ExamList e in  exams)
                {
                    Option op = new Option();
                    op.Id = e.Id.ToString();
                    op.Name = e.Exam_Desc;
                    // For example, code "12" selects the option built from the row whose Id is 12.
                    if (code == e.Id.ToString())
                    {
                        selectedoption = op;
                    }
                    m_searchCB.Items.Add(op);
                }
            }
            this.m_searchCB.SelectedItem = selectedoption;
        }
        /// <summary>
        /// Blanks the three editors; the selection handler calls this when the placeholder is
        /// chosen.
        /// </summary>
        void PostSave()
        {
            this.m_examinationNameTB.Text = "";
            this.m_printOrder.Value = 0;
            this.m_probableResultTB.Text = "";
        }
        void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Option selectedoption = m_searchCB.SelectedItem as Option;
            int selectedid = int.Parse(selectedoption.Id);
            // Only positive Ids are real rows; 0 is the placeholder.
            if (selectedid > 0)
            {
                using (eMedDBContext db = new eMedDBContext())
                {
                    ExamList ex = db.DB.ExamLists.Where(i => i.Id == selectedid).FirstOrDefault();
                    this.m_examinationNameTB.Text = ex.Exam_Desc;
                    // A null print order is shown as 0, since the numeric editor needs a value.
                    this.m_printOrder.Value = ex.PRINTORD == null ? 0 : (decimal)ex.PRINTORD;
                    this.m_probableResultTB.Text = ex.Exam_Result;
                }
            }
            else
            {
                PostSave();
            }
        }

        void HandleDeleteClick(object sender, EventArgs e)
        {
            DBContext db = null;
            try
            {
                Option selectedoption = m_searchCB.SelectedItem as Option;
                int selectedid = Convert.ToInt32(selectedoption.Id);
                // Choosing the placeholder raises an error here, which the catch shows as a
                // message.
                if (selectedid <= 0) throw new Exception("Please select an examination to delete");
                if (DialogResult.Yes == MessageBox.Show("Are you sure, you want to delete examination '" + selectedoption.Name+"' ? ", "confirm delete", MessageBoxButtons.YesNo))
                {
                    // Delete goes through DBContext and raw SQL rather than eMedDBContext, and the
                    // Id comes from the integer parsed above.
                    db = new DBContext();
                    string sql = "delete from ExamList where Id="+selectedid;
                    db.ExecuteQuery(sql);
                    db.Commit();
                    this.FillDDExamName("");
                }
            }
            catch(Exception ex)
            {
                // db is non-null only once the user has confirmed, so a rollback happens only if
                // the delete or commit failed.
                if (db != null) { db.Rollback(); }
                MessageBox.Show(ex.Message);
            }
        }
    }
}
