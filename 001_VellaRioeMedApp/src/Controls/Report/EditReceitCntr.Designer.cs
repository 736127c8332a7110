namespace VellaRio.eMedApp.Controls.Report
{
	partial class EditReceitCntr
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
			this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonButton6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_receiptNo = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.m_patCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.m_endDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
			this.m_startDT = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
			this.kryptonPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.eMedGrid1);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
			this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(923, 543);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// eMedGrid1
			// 
			this.eMedGrid1.AddCount = true;
			this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.eMedGrid1.HeaderText = "";
			this.eMedGrid1.Location = new System.Drawing.Point(0, 174);
			this.eMedGrid1.Name = "eMedGrid1";
			this.eMedGrid1.NeedsHeader = true;
			this.eMedGrid1.Size = new System.Drawing.Size(923, 285);
			this.eMedGrid1.TabIndex = 2;
			// 
			// kryptonPanel3
			// 
			this.kryptonPanel3.Controls.Add(this.kryptonButton3);
			this.kryptonPanel3.Controls.Add(this.kryptonButton2);
			this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonPanel3.Location = new System.Drawing.Point(0, 459);
			this.kryptonPanel3.Name = "kryptonPanel3";
			this.kryptonPanel3.Size = new System.Drawing.Size(923, 84);
			this.kryptonPanel3.TabIndex = 1;
			// 
			// kryptonButton2
			// 
			this.kryptonButton2.Location = new System.Drawing.Point(235, 15);
			this.kryptonButton2.Name = "kryptonButton2";
			this.kryptonButton2.Size = new System.Drawing.Size(116, 55);
			this.kryptonButton2.TabIndex = 0;
			this.kryptonButton2.Values.Text = "DELETE";
			this.kryptonButton2.Click += new System.EventHandler(this.HandleDeleteClick);
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.kryptonButton6);
			this.kryptonPanel2.Controls.Add(this.kryptonButton5);
			this.kryptonPanel2.Controls.Add(this.kryptonButton4);
			this.kryptonPanel2.Controls.Add(this.m_receiptNo);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel2.Controls.Add(this.m_patCodeTB);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel2.Controls.Add(this.kryptonButton1);
			this.kryptonPanel2.Controls.Add(this.m_endDate);
			this.kryptonPanel2.Controls.Add(this.m_startDT);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel2.Controls.Add(this.kryptonHeader1);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.Size = new System.Drawing.Size(923, 174);
			this.kryptonPanel2.TabIndex = 0;
			// 
			// kryptonButton6
			// 
			this.kryptonButton6.Location = new System.Drawing.Point(577, 122);
			this.kryptonButton6.Name = "kryptonButton6";
			this.kryptonButton6.Size = new System.Drawing.Size(154, 25);
			this.kryptonButton6.TabIndex = 12;
			this.kryptonButton6.Values.Text = "Print Receipt";
			this.kryptonButton6.Click += new System.EventHandler(this.HandlePrintReceipt);
			// 
			// kryptonButton5
			// 
			this.kryptonButton5.Location = new System.Drawing.Point(417, 122);
			this.kryptonButton5.Name = "kryptonButton5";
			this.kryptonButton5.Size = new System.Drawing.Size(154, 25);
			this.kryptonButton5.TabIndex = 11;
			this.kryptonButton5.Values.Text = "Search by receipt no";
			this.kryptonButton5.Click += new System.EventHandler(this.HandleReceiptNoSearch);
			// 
			// kryptonButton4
			// 
			this.kryptonButton4.Location = new System.Drawing.Point(417, 91);
			this.kryptonButton4.Name = "kryptonButton4";
			this.kryptonButton4.Size = new System.Drawing.Size(154, 25);
			this.kryptonButton4.TabIndex = 10;
			this.kryptonButton4.Values.Text = "Search by patient";
			this.kryptonButton4.Click += new System.EventHandler(this.HandlePatientCodeSearch);
			// 
			// m_receiptNo
			// 
			this.m_receiptNo.Location = new System.Drawing.Point(179, 127);
			this.m_receiptNo.Name = "m_receiptNo";
			this.m_receiptNo.Size = new System.Drawing.Size(214, 20);
			this.m_receiptNo.TabIndex = 9;
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.Location = new System.Drawing.Point(70, 125);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(77, 20);
			this.kryptonLabel4.TabIndex = 8;
			this.kryptonLabel4.Values.Text = "RECEIPT NO";
			// 
			// m_patCodeTB
			// 
			this.m_patCodeTB.Location = new System.Drawing.Point(179, 91);
			this.m_patCodeTB.Name = "m_patCodeTB";
			this.m_patCodeTB.Size = new System.Drawing.Size(214, 20);
			this.m_patCodeTB.TabIndex = 7;
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new System.Drawing.Point(70, 89);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(92, 20);
			this.kryptonLabel3.TabIndex = 6;
			this.kryptonLabel3.Values.Text = "PATIENT CODE";
			// 
			// kryptonButton1
			// 
			this.kryptonButton1.Location = new System.Drawing.Point(720, 35);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new System.Drawing.Size(149, 25);
			this.kryptonButton1.TabIndex = 5;
			this.kryptonButton1.Values.Text = "Search by Date";
			this.kryptonButton1.Click += new System.EventHandler(this.HandleSearchClick);
			// 
			// m_endDate
			// 
			this.m_endDate.Location = new System.Drawing.Point(473, 40);
			this.m_endDate.Name = "m_endDate";
			this.m_endDate.Size = new System.Drawing.Size(214, 21);
			this.m_endDate.TabIndex = 4;
			// 
			// m_startDT
			// 
			this.m_startDT.Location = new System.Drawing.Point(179, 40);
			this.m_startDT.Name = "m_startDT";
			this.m_startDT.Size = new System.Drawing.Size(214, 21);
			this.m_startDT.TabIndex = 3;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(417, 40);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(26, 20);
			this.kryptonLabel2.TabIndex = 2;
			this.kryptonLabel2.Values.Text = "TO";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(113, 40);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(44, 20);
			this.kryptonLabel1.TabIndex = 1;
			this.kryptonLabel1.Values.Text = "FROM";
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeader1.Name = "kryptonHeader1";
			this.kryptonHeader1.Size = new System.Drawing.Size(923, 31);
			this.kryptonHeader1.TabIndex = 0;
			this.kryptonHeader1.Values.Description = "";
			this.kryptonHeader1.Values.Heading = "Receipts";
			this.kryptonHeader1.Values.Image = null;
			// 
			// kryptonButton3
			// 
			this.kryptonButton3.Location = new System.Drawing.Point(473, 15);
			this.kryptonButton3.Name = "kryptonButton3";
			this.kryptonButton3.Size = new System.Drawing.Size(116, 55);
			this.kryptonButton3.TabIndex = 1;
			this.kryptonButton3.Values.Text = "DELETE ALL";
			this.kryptonButton3.Visible = false;
			this.kryptonButton3.Click += new System.EventHandler(this.HandleDeleteAllClick);
			// 
			// EditReceitCntr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.kryptonPanel1);
			this.Name = "EditReceitCntr";
			this.Size = new System.Drawing.Size(923, 543);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
			this.kryptonPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
		private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_receiptNo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patCodeTB;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_endDate;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker m_startDT;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
		private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
	}
}
