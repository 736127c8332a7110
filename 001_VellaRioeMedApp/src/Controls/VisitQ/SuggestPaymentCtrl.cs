/*
 * Shows the invoice summary for one appointment: charges, tax, discount, amount received and
 * balance. Setting AppointmentId or calling Init runs DoRefresh, which loads the invoice. If none
 * is found it calls AddChargeCnt.HandleAppointment, then re-reads the invoice, fills the boxes and
 * recomputes the balance. Typing in the discount box recomputes the balance at once, and Reduce
 * Fees saves the discount. The Charge and Receive buttons open ChargeDetailFrm and refresh when it
 * closes. Every handler relies on the _invoice cached by the last refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Invoice;
using VellaRio.eMedApp.Forms.Splash;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.VisitQ
{
    public class SuggestPaymentCtrl : UserControl
    {
        public SuggestPaymentCtrl()
        {
            InitializeComponent();
        }

        #region Properties

        private string _appId;
        /// <summary>
        /// Setting a different id reloads at once. Setting the same id again does nothing, so Init
        /// is the way to reload the current appointment.
        /// </summary>
        public string AppointmentId
        {
            set
            {
                if (_appId == value) return;
                _appId = value;
                DoRefresh();
            }
            get { return _appId; }
        }

        public void Init()
        {
            DoRefresh();
        }

        private void DoRefresh()
        {
            try
            {
                // With no id, the three buttons are disabled, every box is reset to 0.00 and
                // nothing is read from the database.
                if (string.IsNullOrEmpty(_appId))
                {
                    kryptonHeader1.Text = "Please select a patient";
                    m_submitBT.Enabled = false;
                    m_chargeBT.Enabled = false;
                    m_receiveBT.Enabled = false;
                    m_balanceTB.Text = "0.00";
                    m_discountTB.Text = "0.00";
                    m_receivedTB.Text = "0.00";
                    m_taxTB.Text = "0.00";
                    m_feeTB.Text = "0.00";
                    return;
                }
                else
                {
                    m_submitBT.Enabled = true;
                    m_receiveBT.Enabled = true;
                    m_chargeBT.Enabled = true;
                }

                // A non-numeric id makes long.Parse throw; the catch shows the message before the
                // splash is opened.
                var aptId = long.Parse(_appId);
                // The splash stays open until the CloseScreen call after the catch, which runs
                // whether the refresh succeeds or throws.
                WaitSplashScreen.DisplayScreen();

                var isOk = false;
                using (var dbContext = new eMedDBContext())
                {
                    var db = dbContext.DB;
                    _invoice =
                        db.Invoices.Where(i => i.AppointmentId == aptId).FirstOrDefault();
                    isOk = _invoice != null;
                }

                // The appointment id goes back to HandleAppointment as a string only when the
                // first read found no invoice.
                if (!isOk)
                {
                    AddChargeCnt.HandleAppointment(aptId.ToString());
                }

                // A new context reads back the invoice that may have just been created. If it
                // still cannot be found, the throw below ends the refresh with a message and the
                // boxes keep their earlier values.
                using (var dbContext = new eMedDBContext())
                {
                    var db = dbContext.DB;

                    _invoice =
                        db.Invoices.Where(i => i.AppointmentId == aptId).FirstOrDefault();
                    if (_invoice == null)
                    {
                        throw new Exception("Unexpected appointment Id");
                    }

                    // The summed receipts replace AmountReceived when they differ: receipts of 50
                    // and 30 against a stored 60 show 80 in the received box. With no receipts the
                    // stored value is shown. This block calls no Commit.
                    var receipts = db.PaymentReceipts.Where(i => i.InvoiceId == _invoice.Id).ToList();
                    var totalReceived = decimal.Zero;
                    if (receipts.Count > 0)
                    {
                        totalReceived = receipts.Sum(i => i.Amount);
                        if (totalReceived != _invoice.AmountReceived)
                        {
                            _invoice.AmountReceived = totalReceived;
                        }
                    }

                    m_feeTB.Text = _invoice.TotalAmount.ToString();
                    m_discountTB.Text = _invoice.Discount.ToString();
                    m_taxTB.Text = _invoice.Tax.ToString();
                    m_receivedTB.Text = _invoice.AmountReceived.ToString();
                    // The stored NetAmount is shown only briefly, since Calculate below rewrites
                    // the balance from the four boxes.
                    m_balanceTB.Text = _invoice.NetAmount.ToString();

                    // PatientMaster is read while the context is still open, inside the using
                    // block.
                    kryptonHeader1.Text = "Charge Summary For " + _invoice.PatientMaster.p_firstName + " " +
                                          _invoice.PatientMaster.p_lastname;
                }

                Calculate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            WaitSplashScreen.CloseScreen();
        }

        /// <summary>
        /// Re-reads the invoice by id in a new context and sets NetAmount to TotalAmount + Tax -
        /// Discount - AmountReceived. Example: total 100, tax 10, received 30 and discount 90 give
        /// -10. That throws "Maximum discount can be : 80" before Commit, so nothing is saved.
        /// Discount text that is not a number also throws in decimal.Parse and is only shown as a
        /// message.
        /// </summary>
        private void HandleSubmitClick(object sender, EventArgs e)
        {
            try
            {
                if (_invoice == null) throw new Exception("Please select a patient");

                using (var dbContext = new eMedDBContext())
                {
                    var db = dbContext.DB;
                    var invoice = db.Invoices.Where(i => i.Id == _invoice.Id).FirstOrDefault();
                    invoice.Discount = decimal.Parse(m_discountTB.Text);
                    invoice.NetAmount = invoice.TotalAmount + invoice.Tax - invoice.Discount - invoice.AmountReceived;
                    if (invoice.NetAmount < decimal.Zero)
                    {
                        throw new Exception("Maximum discount can be : " +
                                            (invoice.TotalAmount + invoice.Tax - invoice.AmountReceived).ToString());
                    }

                    dbContext.Commit();
                }

                // Reloading after the commit puts the saved discount and the recomputed figures
                // back into the boxes.
                DoRefresh();

                MessageBox.Show("discount saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleTextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void HandleDiscountChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Balance is fee + tax - discount - received, parsed as double and shown rounded to two
        /// places. For example, 100 + 10 - 5 - 30 shows 75 on red, and an exact zero turns the box
        /// green. Any text that fails to parse, such as an empty discount box while typing, is
        /// silently ignored and the previous balance stays.
        /// </summary>
        private void Calculate()
        {
            try
            {
                var bal = double.Parse(m_feeTB.Text) + double.Parse(m_taxTB.Text) - double.Parse(m_discountTB.Text) -
                          double.Parse(m_receivedTB.Text);
                m_balanceTB.Text = Math.Round(bal, 2).ToString();
                if (bal == 0.00)
                {
                    m_balanceTB.StateCommon.Back.Color1 = Color.Green;
                }
                else
                {
                    m_balanceTB.StateCommon.Back.Color1 = Color.Red;
                    m_balanceLable.ForeColor = Color.Red;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exposes the Reduce Fees button to whatever hosts this control.
        /// </summary>
        public KryptonButton SubmitButton => m_submitBT;

        private bool _needPopup = true;
        /// <summary>
        /// Shows or hides the Charge and Receive buttons. The default is true, and the setter acts
        /// only on a change, which matches the buttons being visible as designed.
        /// </summary>
        public bool NeedPopup
        {
            get { return _needPopup; }
            set
            {
                if (_needPopup == value) return;
                _needPopup = value;
                m_receiveBT.Visible = value;
                m_chargeBT.Visible = value;
            }
        }
        #endregion


        /// <summary>
        /// Opens ChargeDetailFrm modally for the cached invoice with TabIndex 1. The form is
        /// disposed after it closes, then the control refreshes to pick up any changes.
        /// </summary>
        private void HandleOnChargeClick(object sender, EventArgs e)
        {
            if (_invoice == null)
            {
                MessageBox.Show("Please select a patient");
                return;
            }
            try
            {
                var frm = new ChargeDetailFrm();
                frm.TabIndex = 1;
                frm.InvoiceId = _invoice.Id;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Init();
                frm.ShowDialog();
                frm.Dispose();
                DoRefresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the Charge button, but TabIndex is set to 0 before the form is shown.
        /// </summary>
        private void HandleOnReceiveClick(object sender, EventArgs e)
        {
            if (_invoice == null)
            {
                MessageBox.Show("Please select a patient");
                return;
            }
            try
            {
                var frm = new ChargeDetailFrm();
                frm.TabIndex = 0;
                frm.InvoiceId = _invoice.Id;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Init();
                frm.ShowDialog();
                frm.Dispose();
                DoRefresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The invoice loaded by the last successful refresh. Handlers take only its Id from it and
        /// read fresh data themselves.
        /// </summary>
        private VellaRio.eMedDB.Model.Invoice _invoice = null;

        private KryptonPanel kryptonPanel1;
        private KryptonHeader kryptonHeader1;
        private VisualTaskDialog.MessageButton m_submitBT;
        private KryptonTextBox m_discountTB;
        private KryptonTextBox m_receivedTB;
        private KryptonTextBox m_feeTB;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel m_balanceLable;
        private KryptonTextBox m_balanceTB;
        private VisualTaskDialog.MessageButton m_chargeBT;
        private VisualTaskDialog.MessageButton m_receiveBT;
        private KryptonLabel kryptonLabel4;
        private KryptonTextBox m_taxTB;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only the discount box is left enabled for typing. Its TextChanged
        /// event, and that of the received box, both lead to Calculate, and the three buttons are
        /// wired to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            kryptonPanel1 = new KryptonPanel();
            kryptonLabel4 = new KryptonLabel();
            m_taxTB = new KryptonTextBox();
            m_receiveBT = new VisualTaskDialog.MessageButton();
            m_chargeBT = new VisualTaskDialog.MessageButton();
            m_balanceLable = new KryptonLabel();
            m_balanceTB = new KryptonTextBox();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            m_submitBT = new VisualTaskDialog.MessageButton();
            m_discountTB = new KryptonTextBox();
            m_receivedTB = new KryptonTextBox();
            m_feeTB = new KryptonTextBox();
            kryptonHeader1 = new KryptonHeader();
            ((ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonLabel4);
            kryptonPanel1.Controls.Add(m_taxTB);
            kryptonPanel1.Controls.Add(m_receiveBT);
            kryptonPanel1.Controls.Add(m_chargeBT);
            kryptonPanel1.Controls.Add(m_balanceLable);
            kryptonPanel1.Controls.Add(m_balanceTB);
            kryptonPanel1.Controls.Add(kryptonLabel3);
            kryptonPanel1.Controls.Add(kryptonLabel2);
            kryptonPanel1.Controls.Add(kryptonLabel1);
            kryptonPanel1.Controls.Add(m_submitBT);
            kryptonPanel1.Controls.Add(m_discountTB);
            kryptonPanel1.Controls.Add(m_receivedTB);
            kryptonPanel1.Controls.Add(m_feeTB);
            kryptonPanel1.Controls.Add(kryptonHeader1);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(852, 93);
            kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(103, 31);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(32, 20);
            kryptonLabel4.TabIndex = 19;
            kryptonLabel4.Values.Text = "Tax:";
            // 
            // m_taxTB
            // 
            m_taxTB.Enabled = false;
            m_taxTB.Location = new Point(110, 54);
            m_taxTB.Name = "m_taxTB";
            m_taxTB.Size = new Size(77, 20);
            m_taxTB.TabIndex = 18;
            m_taxTB.Text = "0.00";
            // 
            // m_receiveBT
            // 
            m_receiveBT.IgnoreAltF4 = false;
            m_receiveBT.Location = new Point(700, 54);
            m_receiveBT.Name = "m_receiveBT";
            m_receiveBT.Size = new Size(74, 25);
            m_receiveBT.TabIndex = 17;
            m_receiveBT.Values.Text = "Receive";
            m_receiveBT.Click += new EventHandler(HandleOnReceiveClick);
            // 
            // m_chargeBT
            // 
            m_chargeBT.IgnoreAltF4 = false;
            m_chargeBT.Location = new Point(576, 54);
            m_chargeBT.Name = "m_chargeBT";
            m_chargeBT.Size = new Size(118, 25);
            m_chargeBT.TabIndex = 16;
            m_chargeBT.Values.Text = "Additional Charge";
            m_chargeBT.Click += new EventHandler(HandleOnChargeClick);
            // 
            // m_balanceLable
            // 
            m_balanceLable.Location = new Point(385, 35);
            m_balanceLable.Name = "m_balanceLable";
            m_balanceLable.Size = new Size(58, 20);
            m_balanceLable.TabIndex = 15;
            m_balanceLable.Values.Text = "Balance : ";
            // 
            // m_balanceTB
            // 
            m_balanceTB.Enabled = false;
            m_balanceTB.Location = new Point(385, 54);
            m_balanceTB.Name = "m_balanceTB";
            m_balanceTB.Size = new Size(100, 20);
            m_balanceTB.TabIndex = 14;
            m_balanceTB.Text = "0.00";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(306, 31);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(65, 20);
            kryptonLabel3.TabIndex = 7;
            kryptonLabel3.Values.Text = "Discount : ";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(202, 31);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(113, 20);
            kryptonLabel2.TabIndex = 6;
            kryptonLabel2.Values.Text = "Payment Received: ";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new Point(26, 32);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(61, 20);
            kryptonLabel1.TabIndex = 5;
            kryptonLabel1.Values.Text = "Charges : ";
            // 
            // m_submitBT
            // 
            m_submitBT.IgnoreAltF4 = false;
            m_submitBT.Location = new Point(491, 54);
            m_submitBT.Name = "m_submitBT";
            m_submitBT.Size = new Size(79, 25);
            m_submitBT.TabIndex = 4;
            m_submitBT.Values.Text = "Reduce Fees";
            m_submitBT.Click += new EventHandler(HandleSubmitClick);
            // 
            // m_discountTB
            // 
            m_discountTB.Location = new Point(306, 54);
            m_discountTB.Name = "m_discountTB";
            m_discountTB.Size = new Size(72, 20);
            m_discountTB.StateCommon.Back.Color1 = Color.FromArgb(255, 192, 192);
            m_discountTB.TabIndex = 3;
            m_discountTB.Text = "0.00";
            m_discountTB.TextChanged += new EventHandler(HandleDiscountChanged);
            // 
            // m_receivedTB
            // 
            m_receivedTB.Enabled = false;
            m_receivedTB.Location = new Point(209, 53);
            m_receivedTB.Name = "m_receivedTB";
            m_receivedTB.Size = new Size(77, 20);
            m_receivedTB.TabIndex = 2;
            m_receivedTB.Text = "0.00";
            m_receivedTB.TextChanged += new EventHandler(HandleTextChanged);
            // 
            // m_feeTB
            // 
            m_feeTB.Enabled = false;
            m_feeTB.Location = new Point(26, 54);
            m_feeTB.Name = "m_feeTB";
            m_feeTB.Size = new Size(75, 20);
            m_feeTB.TabIndex = 1;
            m_feeTB.Text = "0.00";
            // 
            // kryptonHeader1
            // 
            kryptonHeader1.Dock = DockStyle.Top;
            kryptonHeader1.Location = new Point(0, 0);
            kryptonHeader1.Name = "kryptonHeader1";
            kryptonHeader1.Size = new Size(852, 31);
            kryptonHeader1.TabIndex = 0;
            kryptonHeader1.Values.Description = "Collect Payment";
            kryptonHeader1.Values.Heading = "Payment Suggestion";
            kryptonHeader1.Values.Image = null;
            // 
            // SuggestPaymentCtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "SuggestPaymentCtrl";
            Size = new Size(852, 93);
            ((ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
