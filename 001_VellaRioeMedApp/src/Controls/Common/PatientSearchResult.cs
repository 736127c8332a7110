using System;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;

using VellaRio.eMedAppData.Helpers;
using System.Collections.Generic;

using System.Data;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Common

{   
    /// <summary>
    /// User control for displaying search results
    /// </summary>

    public class PatientSearchResult : UserControl, IeMedControl
    {

        #region Field Declaration
        private DataTable _searchResult = new DataTable();
      

        private List<PatientMaster> _patientMaster = new List<PatientMaster>();

        private eMedGrid eMedGrid1;

        private IContainer components = null;
        #endregion


        /// <summary>
        /// Initializes a new instance of the <see cref="PatientSearchResult"/> class.
        /// </summary>
        public PatientSearchResult()
        {
            // Runs first because it creates eMedGrid1, which the double-click handler is attached
            // to next.
            InitializeComponent();
            //DataGridView behaviour
            this.eMedGrid1.DataGridView.CellDoubleClick += HandleCellDoubleCliclk;
            Init();
        }

        #region Initialization
        /// <summary>
        /// Inits this instance.
        /// </summary>
        public void Init()
        {

        }




        #endregion

        #region Search Result
        /// <summary>
        /// Sets the search result.
        /// </summary>
        /// <param name="masters">The masters.</param>
        public void SetSearchResult(DataTable masters)
        {

            eMedGrid1.HeaderText = "No of search results : ";
            eMedGrid1.DataGridView.DataSource = masters;
            List<String> invisibleCol = new List<String>();
            invisibleCol.Add("Id");
            // Id is hidden rather than removed, because the double-click handler reads it to look
            // up the patient.
            eMedGrid1.SetInvisibleCols(invisibleCol);
            // The splash is closed only after the grid is bound, so it stays up while results
            // load.
            Forms.Splash.WaitSplashScreen.CloseScreen();




        }

        /// <summary>
        /// Handles the cell double cliclk.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void HandleCellDoubleCliclk(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a column header gives a row index of -1, which must not be used to
            // index Rows.
            if (e.RowIndex < 0) return;

            // The Id column is hidden from view but stays in the bound table, so its value can
            // still be read here.
            string masterId = eMedGrid1.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
             
          
            PatientSearchHelper helper = new PatientSearchHelper();
            var master = helper.GetPatientMaster(masterId);

            // The shared patient id is updated only when the looked-up record has a non-blank Id.
            if (!String.IsNullOrWhiteSpace(master.Id))
            {
                SearchControlHeaderDisplay.PatientId = long.Parse(master.Id);
            }
            // Raised only when something has subscribed.
            if (PatientSelectionHandler != null)
            {
                PatientSelectionHandler(master);

            }


        }
        #endregion


        /// <summary>
        /// Represents the method that handles the selection of a patient.
        /// </summary>
        public delegate void OnPatientSelection(PatientMaster master);
        /// <summary>
        /// Occurs when a patient is selected.
        /// </summary>
        public event OnPatientSelection PatientSelectionHandler;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.eMedGrid1 = new eMedGrid();
            this.SuspendLayout();
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new Size(679, 206);
            this.eMedGrid1.TabIndex = 0;
            // 
            // PatientSearchResult
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Name = "PatientSearchResult";
            this.Size = new Size(679, 206);
            this.ResumeLayout(false);
        }
    }
}
