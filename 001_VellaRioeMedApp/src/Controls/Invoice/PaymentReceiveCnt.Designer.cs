namespace VellaRio.eMedApp.Controls.Invoice {
    partial class PaymentReceiveCnt {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_advanceCB = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_remarksTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_chequeGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_cheqDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.m_branchNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_checkStatusDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_chequeNoTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bankDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_amountTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_addBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_paymentmodeDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chequeGB)).BeginInit();
            this.m_chequeGB.Panel.SuspendLayout();
            this.m_chequeGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_checkStatusDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bankDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_paymentmodeDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(877, 333);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 158);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(877, 175);
            this.eMedGrid1.TabIndex = 9;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_advanceCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_deleteBT);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_remarksTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_chequeGB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_amountTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_addBT);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_paymentmodeDD);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(877, 158);
            this.kryptonGroupBox2.TabIndex = 8;
            this.kryptonGroupBox2.Values.Heading = "";
            // 
            // m_advanceCB
            // 
            this.m_advanceCB.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_advanceCB.Location = new System.Drawing.Point(129, 99);
            this.m_advanceCB.Name = "m_advanceCB";
            this.m_advanceCB.Size = new System.Drawing.Size(70, 20);
            this.m_advanceCB.TabIndex = 10;
            this.m_advanceCB.Text = "Advance";
            this.m_advanceCB.Values.Text = "Advance";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(320, 119);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 9;
            this.kryptonButton1.Values.Text = "Print Receipt";
            this.kryptonButton1.Click += new System.EventHandler(this.HandlePrintReceiptClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(224, 119);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(90, 25);
            this.m_deleteBT.TabIndex = 8;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_remarksTB
            // 
            this.m_remarksTB.Location = new System.Drawing.Point(129, 58);
            this.m_remarksTB.Multiline = true;
            this.m_remarksTB.Name = "m_remarksTB";
            this.m_remarksTB.Size = new System.Drawing.Size(262, 42);
            this.m_remarksTB.TabIndex = 6;
            // 
            // m_chequeGB
            // 
            this.m_chequeGB.Location = new System.Drawing.Point(415, 2);
            this.m_chequeGB.Name = "m_chequeGB";
            // 
            // m_chequeGB.Panel
            // 
            this.m_chequeGB.Panel.Controls.Add(this.kryptonLabel8);
            this.m_chequeGB.Panel.Controls.Add(this.m_cheqDate);
            this.m_chequeGB.Panel.Controls.Add(this.m_branchNameTB);
            this.m_chequeGB.Panel.Controls.Add(this.kryptonLabel7);
            this.m_chequeGB.Panel.Controls.Add(this.m_checkStatusDD);
            this.m_chequeGB.Panel.Controls.Add(this.kryptonLabel6);
            this.m_chequeGB.Panel.Controls.Add(this.m_chequeNoTB);
            this.m_chequeGB.Panel.Controls.Add(this.kryptonButton2);
            this.m_chequeGB.Panel.Controls.Add(this.kryptonLabel5);
            this.m_chequeGB.Panel.Controls.Add(this.m_bankDD);
            this.m_chequeGB.Panel.Controls.Add(this.kryptonLabel4);
            this.m_chequeGB.Size = new System.Drawing.Size(440, 138);
            this.m_chequeGB.TabIndex = 7;
            this.m_chequeGB.Text = "Cheque Details";
            this.m_chequeGB.Values.Heading = "Cheque Details";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(16, 86);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(81, 20);
            this.kryptonLabel8.TabIndex = 16;
            this.kryptonLabel8.Values.Text = "Cheque Date";
            // 
            // m_cheqDate
            // 
            this.m_cheqDate.CalendarTodayDate = new System.DateTime(2012, 3, 10, 0, 0, 0, 0);
            this.m_cheqDate.CustomFormat = "dd/MM/yyyy";
            this.m_cheqDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.m_cheqDate.Location = new System.Drawing.Point(111, 86);
            this.m_cheqDate.Name = "m_cheqDate";
            this.m_cheqDate.Size = new System.Drawing.Size(106, 21);
            this.m_cheqDate.TabIndex = 16;
            // 
            // m_branchNameTB
            // 
            this.m_branchNameTB.Location = new System.Drawing.Point(111, 36);
            this.m_branchNameTB.Name = "m_branchNameTB";
            this.m_branchNameTB.Size = new System.Drawing.Size(261, 20);
            this.m_branchNameTB.TabIndex = 14;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(16, 38);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel7.TabIndex = 13;
            this.kryptonLabel7.Values.Text = "Branch";
            // 
            // m_checkStatusDD
            // 
            this.m_checkStatusDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_checkStatusDD.DropDownWidth = 154;
            this.m_checkStatusDD.Location = new System.Drawing.Point(278, 85);
            this.m_checkStatusDD.Name = "m_checkStatusDD";
            this.m_checkStatusDD.Size = new System.Drawing.Size(142, 21);
            this.m_checkStatusDD.TabIndex = 12;
            this.m_checkStatusDD.Visible = false;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(341, 62);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(89, 20);
            this.kryptonLabel6.TabIndex = 11;
            this.kryptonLabel6.Values.Text = "Cheque Status";
            this.kryptonLabel6.Visible = false;
            // 
            // m_chequeNoTB
            // 
            this.m_chequeNoTB.Location = new System.Drawing.Point(111, 60);
            this.m_chequeNoTB.Name = "m_chequeNoTB";
            this.m_chequeNoTB.Size = new System.Drawing.Size(142, 20);
            this.m_chequeNoTB.TabIndex = 15;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(378, 9);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(52, 25);
            this.kryptonButton2.TabIndex = 8;
            this.kryptonButton2.Values.Text = "Add";
            this.kryptonButton2.Click += new System.EventHandler(this.AddBankClick);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(16, 62);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(72, 20);
            this.kryptonLabel5.TabIndex = 9;
            this.kryptonLabel5.Values.Text = "Cheque No";
            // 
            // m_bankDD
            // 
            this.m_bankDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_bankDD.DropDownWidth = 154;
            this.m_bankDD.Location = new System.Drawing.Point(110, 9);
            this.m_bankDD.Name = "m_bankDD";
            this.m_bankDD.Size = new System.Drawing.Size(262, 21);
            this.m_bankDD.TabIndex = 8;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(15, 9);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel4.TabIndex = 0;
            this.kryptonLabel4.Values.Text = "Bank";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 2);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Amount";
            // 
            // m_amountTB
            // 
            this.m_amountTB.Location = new System.Drawing.Point(129, 2);
            this.m_amountTB.Name = "m_amountTB";
            this.m_amountTB.Size = new System.Drawing.Size(100, 20);
            this.m_amountTB.TabIndex = 1;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 71);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "Remarks";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 30);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(93, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Payment Mode";
            // 
            // m_addBT
            // 
            this.m_addBT.Location = new System.Drawing.Point(129, 119);
            this.m_addBT.Name = "m_addBT";
            this.m_addBT.Size = new System.Drawing.Size(90, 25);
            this.m_addBT.TabIndex = 4;
            this.m_addBT.Values.Text = "Receive";
            this.m_addBT.Click += new System.EventHandler(this.HandleReceiveClick);
            // 
            // m_paymentmodeDD
            // 
            this.m_paymentmodeDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_paymentmodeDD.DropDownWidth = 154;
            this.m_paymentmodeDD.Location = new System.Drawing.Point(129, 30);
            this.m_paymentmodeDD.Name = "m_paymentmodeDD";
            this.m_paymentmodeDD.Size = new System.Drawing.Size(154, 21);
            this.m_paymentmodeDD.TabIndex = 3;
            this.m_paymentmodeDD.SelectedIndexChanged += new System.EventHandler(this.HandlePaymentModeChanged);
            // 
            // PaymentReceiveCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PaymentReceiveCnt";
            this.Size = new System.Drawing.Size(877, 333);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.m_chequeGB.Panel.ResumeLayout(false);
            this.m_chequeGB.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chequeGB)).EndInit();
            this.m_chequeGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_checkStatusDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bankDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_paymentmodeDD)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_amountTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_paymentmodeDD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_addBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_remarksTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_chequeGB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_bankDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_chequeNoTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_checkStatusDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_advanceCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_branchNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_cheqDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
    }
}
