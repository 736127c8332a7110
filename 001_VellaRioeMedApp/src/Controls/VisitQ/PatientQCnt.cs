/*
 * A WinForms user control lists the appointments that have one status, for the day chosen in the
 * header date picker, and moves the selected appointment one status forward or back. Setting
 * QStatus relabels the two header buttons, while Init or a date change runs DoRefresh, which
 * builds a SQL query, binds the result to the grid, hides key columns and colours rows dated
 * before the picked day. A single click on a row shows a payment control for that appointment in
 * the bottom panel. A double click in the Transfer queue opens a consultation form. Each status
 * move runs a direct update on AppointmentEntry and then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB.Model;
using VellaRio.eMedDB;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using System.Data.Entity;
using System.Data.SqlClient;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;

using Spring.Rest.Client;
using VellaRio.eMedApp.Controls.Common;
using System.Data.Sql;
using DBContext = VellaRio.eMedAppData.DBContext;
using PatientMaster = VellaRio.eMedAppData.Classes.PatientMaster;


namespace VellaRio.eMedApp.Controls.VisitQ
{
    /// <summary>
    /// Patient Q Control Class
    /// </summary>
    public partial class PatientQCnt : UserControl, IeMedControl, IRefreshable
    {
        /// <summary>
        /// Set by the first Init call; every later Init only reloads the grid.
        /// </summary>
        private Boolean _isInitialized = false;
        /// <summary>
        /// The status this queue shows. Its numeric value is the AptStatusMasterId used in every
        /// query and update here, and it stays NotArrived until QStatus is set.
        /// </summary>
        AppointmetStatus _qStatus = AppointmetStatus.NotArrived;

        public PatientQCnt()
        {
            InitializeComponent();
            // The buttons are reached through the NextButton and PrevButton properties, which
            // return the designer fields m_nextBT and m_prevButton.
            this.NextButton.Click += new EventHandler(HandleNextButtonClick);
            this.PrevButton.Click += new EventHandler(HandlePrevButtonClick);
            this.eMedGrid1.DataGridView.CellDoubleClick += new DataGridViewCellEventHandler(HandleOnPatientClick);
            this.eMedGrid1.DataGridView.CellClick += new DataGridViewCellEventHandler(HandleOnPatientSelected);

        }

        /// <summary>
        /// A click on the header gives row index -1 and is ignored. Each row click replaces the
        /// bottom panel's content with a new SuggestPaymentCtrl for that row's AptId and makes the
        /// hidden panel visible. In the VisitDone queue, its submit button is hidden.
        /// </summary>
        private void HandleOnPatientSelected(object sender, DataGridViewCellEventArgs e)
        {
            
                if (e.RowIndex < 0)
                    return;
                DataGridView grid = sender as DataGridView;
                DataGridViewRow row = grid.Rows[e.RowIndex];
                // AptId is hidden in the grid by SetInvisibleCols but is still a column of the
                // bound table, so it can be read here.
                String aptId = row.Cells["AptId"].Value.ToString();
                SuggestPaymentCtrl ctrl = new SuggestPaymentCtrl();
                m_bottomPanel.Visible = true;
                // Clearing first keeps only one payment control in the panel, the one for the row
                // clicked last.
                m_bottomPanel.Controls.Clear();
                m_bottomPanel.SuspendLayout();
                m_bottomPanel.Controls.Add(ctrl);
                m_bottomPanel.ResumeLayout();
                ctrl.Dock = DockStyle.Fill;
                ctrl.AppointmentId = aptId;
                if (this.QStatus  == AppointmetStatus.VisitDone)
                {
                    ctrl.SubmitButton.Visible = false;
                }
        }
        /// <summary>
        /// Acts only in the Transfer queue. It loads the patient row by PatientId and opens a
        /// maximized, non-modal ConsultFrm for that patient.
        /// </summary>
        private void HandleOnPatientClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                if (this.QStatus == AppointmetStatus.Transfer)
                {
                    DataGridView grid = sender as DataGridView;
                    DataGridViewRow row = grid.Rows[e.RowIndex];
                    String patientId = row.Cells["PatientId"].Value.ToString();
                    PatientMaster patient = new PatientMaster();
                    using (DomainAPIBase api = new DomainAPIBase())
                    {

                        // long.Parse and ToString turn the cell text into a number before it goes
                        // into the SQL text. A non-numeric value throws here and no form opens.
                        patient = api.GetBySql(patient, "select * from PatientMaster where Id=" + long.Parse(patientId).ToString()) as PatientMaster;
                    }
                    VellaRio.eMedApp.Forms.Others.ConsultFrm dlg = new VellaRio.eMedApp.Forms.Others.ConsultFrm();
                    dlg.ConsultMain.Init();
                    dlg.ConsultMain.PatientMaster = patient;
                    dlg.ConsultMain.NeedsHeader = false;
                    dlg.ConsultMain.NeedsDone = true;
                    dlg.WindowState = FormWindowState.Maximized;
                    dlg.Show();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Has the FormClosed signature and reloads the queue through DoRefresh. Any error from the
        /// reload is dropped.
        /// </summary>
        private void OnconsultClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DoRefresh();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The setter only relabels the buttons and does not reload the grid. Rows for the new
        /// status appear after Init, DoRefresh or a date change.
        /// </summary>
        public AppointmetStatus QStatus
        {
            get { return _qStatus; }
            set
            {
                _qStatus = value;
                HandleStatus();
            }
        }
        /// <summary>
        /// The first call sets the grid header text but runs no query. Rows load on a later Init,
        /// on a date change, or on a direct DoRefresh.
        /// </summary>
        public void Init()
        {

            if (_isInitialized)
                {
                    DoRefresh();
                    return;
                }

                ///////// Header
                this.eMedGrid1.NeedsHeader = true;
                this.eMedGrid1.HeaderText = "No of patients : ";
                this.Refresh();

                this._isInitialized = true;
        }
        /// <summary>
        /// Button texts are set for Arrived, Transfer and ConsultDone. VisitDone hides Next.
        /// NotArrived keeps the designer texts PREVIOUS and NEXT.
        /// </summary>
        private void HandleStatus()
        {

            if (this._qStatus == AppointmetStatus.Arrived)
            {
                NextButton.Text = "Transfer to In-Progress";
                PrevButton.Text = "Not Arrived";
            }
            if (this._qStatus == AppointmetStatus.Transfer)
            {
                NextButton.Text = "Mark Consult Done";
                PrevButton.Text = "Change To Waiting";
            }
            if (this._qStatus == AppointmetStatus.ConsultDone)
            {
                NextButton.Text = "Mark Visit Done";
                PrevButton.Text = "Back to In-Progress";
            }
            if (this._qStatus == AppointmetStatus.VisitDone)
            {
                NextButton.Visible = false;
            }
        }
        /// <summary>
        /// Uses the first selected row. In the ConsultDone queue, ValidateConsultDone throws unless
        /// the appointment's invoice has a zero net amount. In that case the exception's message is
        /// shown and no update runs.
        /// </summary>
        private void HandleNextButtonClick(Object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    DataGridViewRow dr = eMedGrid1.DataGridView.SelectedRows[0];
                    String aptId = dr.Cells["AptId"].Value.ToString();
                    if (this._qStatus == AppointmetStatus.ConsultDone)
                    {
                        ValidateConsultDone(long.Parse(aptId));
                    }
                    // GetHashCode of the enum serves as its numeric status value here, the same
                    // number DoRefresh filters on. For example, from ConsultDone the row is
                    // written with VisitDone's number.
                    String que="update AppointmentEntry Set AptStatusMasterId=" + GetNextStatus().GetHashCode().ToString() +
                        " where Id=" + long.Parse(aptId).ToString();
                     eMedAppData.DBContext.RunQuery (que);
                    DoRefresh();
                }
                else
                {
                    MessageBox.Show("No patients found/selected");
                }
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message);
            }
        }

        /// <summary>
        /// Takes the first invoice whose AppointmentId matches. If there is none, it throws. If the
        /// net amount is not zero, it throws with that amount in brackets, for example "Please
        /// clear the patient bill [250] first…".
        /// </summary>
        private void ValidateConsultDone(Int64 appId)
        {
            using(eMedDBContext ctx = new eMedDBContext())
            {
                eMedEntities entities = ctx.DB;

                VellaRio.eMedDB.Model.Invoice inv  = (from i in entities.Invoices
                                                                      where i.AppointmentId.Value == appId
                                                                      select i).FirstOrDefault();
                if (inv == null)
                {
                    throw new Exception("Invalid appointment. No invoice found for this appointment");
                }

                if (inv == null || inv.NetAmount  != 0)
                    throw new Exception("Please clear the patient bill ["+ inv.NetAmount .ToString ()+"] first before marking this visit complete");

            }
        }
        /// <summary>
        /// Mirrors the Next button but has no invoice check, so any queue can move a row back one
        /// status.
        /// </summary>
        private void HandlePrevButtonClick(Object sender, EventArgs e)
        {
            try
            {
                if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
                {
                    DataGridViewRow dr = eMedGrid1.DataGridView.SelectedRows[0];
                    String aptId = dr.Cells["AptId"].Value.ToString();

                    DBContext.RunQuery("update AppointmentEntry Set AptStatusMasterId=" + GetPrevStatus().GetHashCode().ToString() + " where Id=" + long.Parse(aptId).ToString());
                    DoRefresh();
                }
                else
                {
                    MessageBox.Show("No patients found/selected");
                }
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message);
            }
        }

        /// <summary>
        /// VisitDone is the last status and returns unchanged. Any other status returns the value
        /// one higher, so for status value 2 the result is value 3. This relies on the statuses
        /// being numbered consecutively in queue order.
        /// </summary>
        private AppointmetStatus GetNextStatus()
        {
            int stat = this._qStatus.GetHashCode();
            if (stat == AppointmetStatus.VisitDone.GetHashCode())
                return this._qStatus;
            AppointmetStatus aptStatus = (AppointmetStatus)Enum.Parse(typeof(AppointmetStatus), (stat + 1).ToString());
            return aptStatus;
        }

        /// <summary>
        /// NotArrived is the floor and returns unchanged. Any other status returns the value one
        /// lower.
        /// </summary>
        private AppointmetStatus GetPrevStatus()
        {
            int stat = this._qStatus.GetHashCode();
            if (stat == AppointmetStatus.NotArrived.GetHashCode())
                return this._qStatus;
            AppointmetStatus aptStatus = (AppointmetStatus)Enum.Parse(typeof(AppointmetStatus), (stat - 1).ToString());
            return aptStatus;
        }


        public void DoRefresh()
        {

            string sqlQuery = "SELECT ";
            // The Transfer and ConsultDone queues are capped at 50 rows and get no lower date
            // bound below. They therefore list appointments from earlier days up to the end of the
            // picked day.
            if (QStatus == AppointmetStatus.Transfer || QStatus == AppointmetStatus.ConsultDone)
                sqlQuery += " TOP 50 ";
            // SN numbers the rows 1, 2, 3… by arrival time, earliest first.
            sqlQuery += " ae.Id as AptId,pm.Id as PatientId, row_number() over (order by ae.arrivaltime asc) as SN,";

            sqlQuery += "Convert (varchar,ae.Appoint_Date,107) AppointmentOn,";
            sqlQuery += "   (pm.p_firstName + ' ' +pm.p_middlename +' ' + pm.p_lastName) as Name, ";
            sqlQuery += " Convert (varchar,pm.p_dob,107)  as DOB, pm.p_sex as Gender, ";
            sqlQuery += " aptm.appoint_type_desc as [Appointment] ";
            sqlQuery += " ,ae.Reason ,ae.Remark,inv.AmountReceived as Amount,ae.Appoint_Date ";
            sqlQuery += " from patientMaster as pm ";
            sqlQuery += " inner join AppointmentEntry as ae on ae.patientId=pm.Id ";
            sqlQuery += " left join Invoice as inv on inv.AppointmentId=ae.Id";
            sqlQuery += " inner join APPOINTTYPEMAST as aptm on aptm.Id=ae.apptypemasterid ";
            // Only appointments whose status number equals this queue's status are listed.
            sqlQuery += " Where ae.AptStatusMasterId=" + QStatus.GetHashCode().ToString();
            if (QStatus != AppointmetStatus.Transfer && (QStatus != AppointmetStatus.ConsultDone))

                sqlQuery += " AND ae.Appoint_Date>='" + kryptonDateTimePicker1.Value.Date.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // The upper bound is always applied. It is midnight starting the day after the picked
            // date, and it is exclusive, so any time on day D gives D 00:00:00 to D+1 00:00:00.
            sqlQuery += " AND ae.Appoint_Date <'" + kryptonDateTimePicker1.Value.Date.AddDays (1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // These columns are hidden in the grid but stay in the table for the click handlers
            // and row colouring. Amount stays visible only in the VisitDone queue.
            List<String> invCols = new List<string>();
            invCols.Add("AptId");
            invCols.Add("patientId");
            invCols.Add("Appoint_Date");
            invCols.Add("Reason");
            if (QStatus != AppointmetStatus.VisitDone )
                invCols.Add("Amount");
            DataTable dtb = new DataTable();
            using (DomainAPIBase api = new DomainAPIBase())
            {
                dtb = api.Context.ExecuteQuery(sqlQuery);
            }
            // Binding replaces the previous rows. The width settings below work by name because
            // the query aliases DOB, Gender, SN and AppointmentOn.
            this.eMedGrid1.DataGridView.DataSource = dtb;
            this.eMedGrid1.SetInvisibleCols(invCols);
            this.eMedGrid1.DataGridView.Columns["DOB"].Width = 80;
            this.eMedGrid1.DataGridView.Columns["Gender"].Width = 20;
            this.eMedGrid1.DataGridView.Columns["SN"].Width = 30;
            this.eMedGrid1.DataGridView.Columns["AppointmentOn"].Width = 80;
            // Only the VisitDone queue sizes the Amount column and writes the day's collected
            // total into the grid header.
            if (_qStatus == AppointmetStatus.VisitDone)
            {
                this.eMedGrid1.DataGridView.Columns["Amount"].Width = 100;
                using (eMedDBContext ctx = new eMedDBContext())
                {
                    eMedEntities entities = ctx.DB;
                    DateTime day = kryptonDateTimePicker1.Value.Date, nextDay = day.AddDays(1);
                    // The total covers invoices with a zero net amount on appointments dated
                    // the picked day, as the rows are. Sum skips null AmountReceived values and
                    // returns 0 when there are no rows, so amt always has a value.
                    Decimal? amt = (from inv in entities.Invoices 
                                    join apt in entities.AppointmentEntries on inv.AppointmentId.Value equals apt.Id
                                    where apt.APPOINT_DATE >= day &&  apt.APPOINT_DATE < nextDay && inv.NetAmount == 0
                                   select inv).ToList().Sum(a=> a.AmountReceived);
                    this.eMedGrid1.Header.Values.Description = "Total Amount Collected : " + amt.Value.ToString();
                }
            }

            HandleGridColor();
        }
        /// <summary>
        /// Rows whose Appoint_Date falls before the picked day get red AppointmentOn text. Such
        /// rows can appear only in the Transfer and ConsultDone queues, which have no lower date
        /// bound. A row whose date cannot be parsed is skipped.
        /// </summary>
        private void HandleGridColor()
        {
            foreach (DataGridViewRow aRow in eMedGrid1.DataGridView.Rows)
            {
                try
                {

                    if (DateTime.Parse(aRow.Cells["Appoint_Date"].Value.ToString()).Date < kryptonDateTimePicker1.Value.Date)
                    {
                        aRow.Cells["AppointmentOn"].Style.ForeColor = Color.Red;
                    }
                }
                catch (Exception)
                {
                }

            }
        }
        /// <summary>
        /// The designer's MessageButton is returned as a KryptonButton, which is its base type.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonButton NextButton
        {
            get { return m_nextBT; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonButton PrevButton
        {
            get { return m_prevButton; }
        }


        /// <summary>
        /// Every change of the picked date reloads the grid for the current status.
        /// </summary>
        private void HandleVisitDateChnaged(object sender, EventArgs e)
        {
            DoRefresh();
        }
    }
}
