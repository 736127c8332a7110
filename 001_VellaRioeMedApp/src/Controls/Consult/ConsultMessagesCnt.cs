/*
 * A WinForms control that shows and edits the one pending query record tied to a visit: its
 * question, answer, notes and answered/closed flags, with a drug-intolerance panel for the patient
 * below. Init clears the controls, reads the first query row for VisitId, copies it into the
 * controls and passes PatientId to the intolerance panel. Saving reads the row again in a new
 * database context, creates it if missing, writes the control values back, stamps or clears the
 * dates, commits and raises a message-saved event. VisitId and PatientId are read by Init, so they
 * need values before it runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class ConsultMessagesCnt : UserControl, IeMedControl
    {
        /// <summary>
        /// Row found by the last Init; the save handler does not read it and queries again.
        /// </summary>
        PendingQuery _query = null;
        List<GenericMaster> _drugComments = new List<GenericMaster>();

        private KryptonPanel kryptonPanel1;
        private KryptonTextBox m_answer1;
        private KryptonTextBox m_question1;
        private KryptonButton m_SaveBT;
        private KryptonCheckBox m_queryAnsweredCB;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonTextBox m_notesTB;
        private KryptonCheckBox m_clsoedCB;
        private KryptonLabel m_answeredOnLB;
        private KryptonLabel m_closedOn;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonButton kryptonButton1;
        private DrugIntoleranceCtrl drugIntoleranceCtrl1;
        private System.ComponentModel.IContainer components = null;

        public ConsultMessagesCnt()
        {
            InitializeComponent();
        }

        public long VisitId { get; set; }
        public long PatientId { get; set; }
        private PatientMaster  patient = null;
        /// <summary>
        /// Resets every field first, so a visit with no query row shows blank controls rather than
        /// those of the visit shown before.
        /// </summary>
        public void Init()
        {
            m_question1.Text = string.Empty;
            m_answer1.Text = string.Empty;
            m_queryAnsweredCB.Checked = false;
            m_clsoedCB.Checked = false;
            m_notesTB.Text = string.Empty;
            m_answeredOnLB.Text = "Answered On : ";
            m_closedOn.Text = "Closed On :";
            using (eMedDBContext db = new eMedDBContext())
            {
                // FirstOrDefault means only one row per visit is shown; any further rows with the
                // same VisitId are ignored here and on save.
                _query = db.DB.PendingQueries.Where(i => i.VisitId == this.VisitId).FirstOrDefault();
            }

            if (_query != null)
            {
                m_clsoedCB.Checked = _query.IsComplete;
                m_queryAnsweredCB.Checked = _query.IsAnswered;
                // Closing is only offered once the query is marked answered.
                m_clsoedCB.Enabled = _query.IsAnswered;
                m_question1.Text = _query.Query1;
                m_answer1.Text = _query.Answer1;
                m_notesTB.Text = _query.Notes;
                LoadQuery(_query);
            }

            drugIntoleranceCtrl1.InitDrugIntolerance(PatientId);
        }

        /// <summary>
        /// A date is shown only when it has a value other than DateTime.MinValue; otherwise the
        /// label keeps the text Init gave it.
        /// </summary>
        void LoadQuery(PendingQuery query)
        {
            if (query.AnswerDate.HasValue && query.AnswerDate.Value != DateTime.MinValue)
            {
                m_answeredOnLB.Text = "Answered On :" + query.AnswerDate.ToString();
            }
            if (query.CompleteDate.HasValue && query.CompleteDate.Value != DateTime.MinValue)
            {
                m_closedOn.Text = "Completed On :" + query.CompleteDate.ToString();
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                PendingQuery query = null;
                using (eMedDBContext db = new eMedDBContext())
                {
                    // False only for a row created in this save, so dates are stamped only when an
                    // existing row is saved. Example: the first save with Answered ticked leaves
                    // AnswerDate null, and the next save sets it to now.
                    bool isUpdated = true;
                    query = db.DB.PendingQueries.Where(i => i.VisitId == VisitId).FirstOrDefault();
                    if (query == null)
                    {
                        query = new PendingQuery();
                        query.VisitId = VisitId;
                        query.QueryDate = DateTime.Now;
                        isUpdated = false;
                        db.DB.PendingQueries.Add(query);
                    }
                    query.Query1 = m_question1.Text;
                    query.Answer1 = m_answer1.Text;
                    query.Notes = m_notesTB.Text;
                    query.IsComplete = this.m_clsoedCB.Checked;
                    query.IsAnswered = this.m_queryAnsweredCB.Checked;
                    // Each later save with a flag still ticked sets its date to the current time
                    // again.
                    if (query.IsComplete && isUpdated)
                        query.CompleteDate = DateTime.Now;
                    if (query.IsAnswered && isUpdated)
                        query.AnswerDate = DateTime.Now;
                    // Clearing a flag also clears its date, so a date is kept only while its flag
                    // is set.
                    if (!query.IsComplete)
                        query.CompleteDate = null;
                    if (!query.IsAnswered)
                        query.AnswerDate = null;
                    db.Commit();
                }

                if (query != null) LoadQuery(query);

                // The id sent with the event is read after Commit.
                eMedContext.GetContext().EventBus.FireOnMessageSaved(query.Id.ToString());
            }
            catch (Exception ex)
            {
                // Any failure in loading, writing or committing is shown as a message box and not
                // rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleAnsweraclick(object sender, EventArgs e)
        {
            // Unticking Answered disables the closed box but leaves its tick as it was, so a save
            // can still store the query as complete.
            m_clsoedCB.Enabled = m_queryAnsweredCB.Checked;
        }

        private void HandleOnEncounterClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the visit in a maximized modal consult form; ShowDialog blocks until it
                // closes, then the form is disposed.
                ConsultFrm consultFrm = new ConsultFrm();
                consultFrm.ConsultMain.Init();
                consultFrm.ConsultMain.ShowPrescription = true;
                consultFrm.ConsultMain.LoadVisit(this.VisitId);
                consultFrm.ConsultMain.NeedsHeader = false;
                consultFrm.ConsultMain.NeedsDone = true;
                consultFrm.WindowState = FormWindowState.Maximized;
                consultFrm.ShowDialog();
                consultFrm.Dispose();
            }
            catch (Exception)
            { }
        }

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
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonButton1 = new KryptonButton();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.m_answer1 = new KryptonTextBox();
            this.m_closedOn = new KryptonLabel();
            this.m_question1 = new KryptonTextBox();
            this.m_answeredOnLB = new KryptonLabel();
            this.m_clsoedCB = new KryptonCheckBox();
            this.kryptonGroupBox4 = new KryptonGroupBox();
            this.m_notesTB = new KryptonTextBox();
            this.m_queryAnsweredCB = new KryptonCheckBox();
            this.m_SaveBT = new KryptonButton();
            this.drugIntoleranceCtrl1 = new DrugIntoleranceCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AutoScroll = true;
            this.kryptonPanel1.Controls.Add(this.drugIntoleranceCtrl1);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_answer1);
            this.kryptonPanel1.Controls.Add(this.m_closedOn);
            this.kryptonPanel1.Controls.Add(this.m_question1);
            this.kryptonPanel1.Controls.Add(this.m_answeredOnLB);
            this.kryptonPanel1.Controls.Add(this.m_clsoedCB);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox4);
            this.kryptonPanel1.Controls.Add(this.m_queryAnsweredCB);
            this.kryptonPanel1.Controls.Add(this.m_SaveBT);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(962, 435);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new Point(787, 219);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new Size(146, 61);
            this.kryptonButton1.TabIndex = 13;
            this.kryptonButton1.Values.Text = "ENCOUNTER";
            this.kryptonButton1.Click += new EventHandler(this.HandleOnEncounterClick);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(0, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(101, 23);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = Color.Blue;
            this.kryptonLabel1.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 12;
            this.kryptonLabel1.Values.Text = "QUESTION";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(314, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(86, 23);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = Color.Blue;
            this.kryptonLabel2.StateCommon.ShortText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 11;
            this.kryptonLabel2.Values.Text = "ANSWER";
            // 
            // m_answer1
            // 
            this.m_answer1.Location = new Point(314, 26);
            this.m_answer1.Multiline = true;
            this.m_answer1.Name = "m_answer1";
            this.m_answer1.Size = new Size(270, 165);
            this.m_answer1.TabIndex = 1;
            // 
            // m_closedOn
            // 
            this.m_closedOn.Location = new Point(635, 129);
            this.m_closedOn.Name = "m_closedOn";
            this.m_closedOn.Size = new Size(73, 20);
            this.m_closedOn.TabIndex = 9;
            this.m_closedOn.Values.Text = "Closed On :";
            // 
            // m_question1
            // 
            this.m_question1.Location = new Point(3, 26);
            this.m_question1.Multiline = true;
            this.m_question1.Name = "m_question1";
            this.m_question1.Size = new Size(270, 165);
            this.m_question1.TabIndex = 0;
            // 
            // m_answeredOnLB
            // 
            this.m_answeredOnLB.Location = new Point(635, 88);
            this.m_answeredOnLB.Name = "m_answeredOnLB";
            this.m_answeredOnLB.Size = new Size(90, 20);
            this.m_answeredOnLB.TabIndex = 8;
            this.m_answeredOnLB.Values.Text = "Answered On : ";
            // 
            // m_clsoedCB
            // 
            this.m_clsoedCB.Location = new Point(635, 52);
            this.m_clsoedCB.Name = "m_clsoedCB";
            this.m_clsoedCB.Size = new Size(256, 20);
            this.m_clsoedCB.TabIndex = 7;
            this.m_clsoedCB.Values.Text = "Answers Communicated and Query Closed";
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.Location = new Point(8, 197);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.m_notesTB);
            this.kryptonGroupBox4.Size = new Size(576, 85);
            this.kryptonGroupBox4.TabIndex = 6;
            this.kryptonGroupBox4.Values.Heading = "Additional Notes";
            // 
            // m_notesTB
            // 
            this.m_notesTB.Dock = DockStyle.Fill;
            this.m_notesTB.Location = new Point(0, 0);
            this.m_notesTB.Multiline = true;
            this.m_notesTB.Name = "m_notesTB";
            this.m_notesTB.Size = new Size(572, 61);
            this.m_notesTB.TabIndex = 1;
            // 
            // m_queryAnsweredCB
            // 
            this.m_queryAnsweredCB.Location = new Point(635, 26);
            this.m_queryAnsweredCB.Name = "m_queryAnsweredCB";
            this.m_queryAnsweredCB.Size = new Size(114, 20);
            this.m_queryAnsweredCB.TabIndex = 5;
            this.m_queryAnsweredCB.Values.Text = "Query Answered";
            this.m_queryAnsweredCB.CheckedChanged += new EventHandler(this.HandleAnsweraclick);
            // 
            // m_SaveBT
            // 
            this.m_SaveBT.Location = new Point(635, 219);
            this.m_SaveBT.Name = "m_SaveBT";
            this.m_SaveBT.Size = new Size(146, 61);
            this.m_SaveBT.TabIndex = 3;
            this.m_SaveBT.Values.Text = "SAVE ";
            this.m_SaveBT.Click += new EventHandler(this.HandleSaveClick);
            // 
            // drugIntoleranceCtrl1
            // 
            this.drugIntoleranceCtrl1.Dock = DockStyle.Bottom;
            this.drugIntoleranceCtrl1.Location = new Point(0, 346);
            this.drugIntoleranceCtrl1.Name = "drugIntoleranceCtrl1";
            this.drugIntoleranceCtrl1.Size = new Size(962, 89);
            this.drugIntoleranceCtrl1.TabIndex = 14;
            // 
            // ConsultMessagesCnt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ConsultMessagesCnt";
            this.Size = new Size(962, 435);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4.Panel)).EndInit();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Holds one consult option, set to true whenever a new instance is made.
    /// </summary>
    public class ConsultSettings
    {
        public bool LastEncounterSelected { get; set; }
        public ConsultSettings()
        {
            LastEncounterSelected = true;
        }
    }
}
