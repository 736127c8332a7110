/*
 * A dialog for recording an ailment against one visit: the user picks a disease, enters a period
 * and/or remarks, and the result is saved as a VisitConcepts row. The constructor stores the visit
 * id. A caller may set ConceptId before the form loads to edit an existing row. On load,
 * LoadConcept either starts a new concept tied to the visit or reads the stored row and fills the
 * screen. LoadDisease, called from there, from the DiseaseId setter and from the search button,
 * sets the shared _disease and _diseaseType fields that saving later reads.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData;
using Enums = VellaRio.eMedAppData.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class DiseaseEntryFrm : Form
    {
        private string _diseaseId = null;
        private string _conceptId = null;
        private string _visitId = null;
        /// <summary>
        /// Starts as an empty Disease, so the Id check in save fails until a disease is actually
        /// loaded.
        /// </summary>
        private Disease _disease = new Disease();
        private Diseasetype _diseaseType = new Diseasetype();
        private VisitConcepts _concept = new VisitConcepts();

        /// <summary>
        /// The visit id becomes the Consult_id of a newly created concept.
        /// </summary>
        public DiseaseEntryFrm(string visitId)
        {
            InitializeComponent();
            _visitId = visitId;
        }

        /// <summary>
        /// Setting this queries the database at once and fills the text boxes; if ConceptId is also
        /// set, loading the form replaces that disease with the concept's own.
        /// </summary>
        public string DiseaseId
        {
            get { return _diseaseId; }

            set
            {
                _diseaseId = value;
                LoadDisease(value);
            }
        }

        /// <summary>
        /// Must be set before the form's Load event, because LoadConcept reads it only then.
        /// </summary>
        public string ConceptId
        {
            get { return _conceptId; }
            set { _conceptId = value; }
        }


        private void LoadConcept()
        {
            // An empty id means a new entry, so there is nothing to delete and the delete button
            // is hidden.
            if (string.IsNullOrEmpty(_conceptId))
            {
                m_deleteBT.Visible = false;
                _concept = new VisitConcepts();
                _concept.Other_type = Enums.VisitConceptType.Ailment.ToString();
                _concept.Consult_id = _visitId;
            }
            else
            {
                using (DomainAPIBase dba = new DomainAPIBase())
                {
                    string qry = "Select * from VisitConcepts where Id=" + _conceptId;
                    _concept = dba.GetBySql(new VisitConcepts (),qry) as VisitConcepts ;
                }
                // The disease comes from the concept's stored Other_id.
                LoadDisease(_concept.Other_id);
                m_periodTB.Text = _concept.Other_Period;
                m_remarksTB.Text = _concept.Other_remark;
            }
        }

        private void LoadDisease(string id)
        {
            using (DomainAPIBase dba = new DomainAPIBase())
            {
                _disease = dba.GetBySql(new Disease(),"select * from disease where Id="+ id) as Disease ;
                // The type is looked up only when a disease was found; otherwise it becomes null.
                _diseaseType = _disease == null ? null : dba.GetBySql(new Diseasetype(),"select * from DiseaseType where Id="+ _disease.DiseaseTypeId) as Diseasetype ;
            }

            // When nothing is found, the text boxes keep their previous contents.
            if (_disease != null)
            {
                m_symptTB.Text = _disease.Name;
            }

            if (_diseaseType != null)
            {
                m_grpNameTB.Text = _diseaseType.Name;
            }
        }


        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadConcept();
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (_disease == null || string.IsNullOrEmpty(_disease.Id))
                    throw new Exception("Please select a disease");

                // At least one of the two fields must be non-blank; for example, a period of "3
                // days" with empty remarks passes.
                if (string.IsNullOrWhiteSpace(m_remarksTB.Text) &&
                    string.IsNullOrWhiteSpace(m_periodTB.Text)
                    )
                {
                    throw new Exception("No remarks/period data provided");
                }

                _concept.Other_id = _disease.Id;
                _concept.Other_Period = m_periodTB.Text;
                _concept.Other_remark = m_remarksTB.Text;



                // An empty Id means the concept was never stored, so it is inserted; otherwise the
                // existing row is updated.
                if (string.IsNullOrEmpty(_concept.Id))
                {
                    DBContext.RunInsert(_concept.GetInsertString());
                }
                else
                {
                    DBContext.RunQuery(_concept.GetUpdateString());
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Both validation messages and database errors end up here, and the form stays
                // open.
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // Uses the Id read by LoadConcept; the button is visible only when an existing
                // concept was loaded.
                string qry = "delete from visitconcepts where Id=" + _concept.Id;
                DBContext.RunQuery(qry);

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        private void HandleSearchClick(object sender, EventArgs e)
        {
            GenericSearchFrm frm = new GenericSearchFrm();
            frm.FormHeader = "Search Disease";
            frm.Header = "No of Diseases : ";
            frm.SearchType = Enums.SearchType.Disease;
            frm.KeyName = "Disease :";

            if (DialogResult.OK == frm.ShowDialog())
            {
                // Pressing OK with no result leaves the current disease unchanged.
                if (!string.IsNullOrEmpty(frm.ResultId))
                {
                    LoadDisease(frm.ResultId);
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }

        private void handleCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}
