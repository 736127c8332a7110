namespace VellaRio.eMedApp.Controls.Hospital
{
    partial class HospitalRoomTypeCtl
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
            this.hospitalListCtr1 = new HospitalListCtr();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_className = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_deletebT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_pricePerday = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.m_pricePerHour = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_numBeds = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_deposit = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_description = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_displayOrder = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hospitalListCtr1
            // 
            this.hospitalListCtr1.Dock = System.Windows.Forms.DockStyle.Left;
            this.hospitalListCtr1.Header = "Room Class";
            this.hospitalListCtr1.Location = new System.Drawing.Point(0, 0);
            this.hospitalListCtr1.Manager = null;
            this.hospitalListCtr1.Name = "hospitalListCtr1";
            this.hospitalListCtr1.Size = new System.Drawing.Size(167, 395);
            this.hospitalListCtr1.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.m_displayOrder);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.m_description);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.m_deposit);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_numBeds);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_pricePerHour);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.m_pricePerday);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_deletebT);
            this.kryptonPanel1.Controls.Add(this.m_className);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(167, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(456, 395);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(141, 307);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(87, 27);
            this.kryptonButton1.TabIndex = 35;
            this.kryptonButton1.Values.Text = "Save";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(42, 48);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Class Name : ";
            // 
            // m_className
            // 
            this.m_className.Location = new System.Drawing.Point(141, 50);
            this.m_className.Name = "m_className";
            this.m_className.Size = new System.Drawing.Size(120, 20);
            this.m_className.TabIndex = 2;
            // 
            // m_deletebT
            // 
            this.m_deletebT.Location = new System.Drawing.Point(274, 307);
            this.m_deletebT.Name = "m_deletebT";
            this.m_deletebT.Size = new System.Drawing.Size(87, 27);
            this.m_deletebT.StateCommon.Back.Color1 = System.Drawing.Color.Red;
            this.m_deletebT.TabIndex = 40;
            this.m_deletebT.Values.Text = "Delete";
            this.m_deletebT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(40, 155);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(95, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Price (per day) : ";
            // 
            // m_pricePerday
            // 
            this.m_pricePerday.DecimalPlaces = 2;
            this.m_pricePerday.Location = new System.Drawing.Point(141, 153);
            this.m_pricePerday.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_pricePerday.Name = "m_pricePerday";
            this.m_pricePerday.Size = new System.Drawing.Size(120, 22);
            this.m_pricePerday.TabIndex = 15;
            // 
            // m_pricePerHour
            // 
            this.m_pricePerHour.DecimalPlaces = 2;
            this.m_pricePerHour.Location = new System.Drawing.Point(141, 195);
            this.m_pricePerHour.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_pricePerHour.Name = "m_pricePerHour";
            this.m_pricePerHour.Size = new System.Drawing.Size(120, 22);
            this.m_pricePerHour.TabIndex = 20;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(40, 197);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(101, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "Price (per hour) : ";
            // 
            // m_numBeds
            // 
            this.m_numBeds.Location = new System.Drawing.Point(141, 114);
            this.m_numBeds.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_numBeds.Name = "m_numBeds";
            this.m_numBeds.Size = new System.Drawing.Size(120, 22);
            this.m_numBeds.TabIndex = 10;
            this.m_numBeds.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(40, 116);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "No of Beds : ";
            // 
            // m_deposit
            // 
            this.m_deposit.DecimalPlaces = 2;
            this.m_deposit.Location = new System.Drawing.Point(141, 234);
            this.m_deposit.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.m_deposit.Name = "m_deposit";
            this.m_deposit.Size = new System.Drawing.Size(120, 22);
            this.m_deposit.TabIndex = 25;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(42, 234);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(59, 20);
            this.kryptonLabel5.TabIndex = 10;
            this.kryptonLabel5.Values.Text = "Deposit : ";
            // 
            // m_description
            // 
            this.m_description.Location = new System.Drawing.Point(141, 85);
            this.m_description.Name = "m_description";
            this.m_description.Size = new System.Drawing.Size(299, 20);
            this.m_description.TabIndex = 5;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(42, 83);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Description : ";
            // 
            // m_displayOrder
            // 
            this.m_displayOrder.Location = new System.Drawing.Point(141, 266);
            this.m_displayOrder.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.m_displayOrder.Name = "m_displayOrder";
            this.m_displayOrder.Size = new System.Drawing.Size(120, 22);
            this.m_displayOrder.TabIndex = 30;
            this.m_displayOrder.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(40, 268);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel7.TabIndex = 14;
            this.kryptonLabel7.Values.Text = "Display Order : ";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(456, 31);
            this.kryptonHeader1.TabIndex = 41;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Add Class";
            this.kryptonHeader1.Values.Image = null;
            // 
            // HospitalRoomTypeCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.hospitalListCtr1);
            this.Name = "HospitalRoomTypeCtl";
            this.Size = new System.Drawing.Size(623, 395);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HospitalListCtr hospitalListCtr1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_className;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deletebT;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_pricePerday;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_pricePerHour;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_numBeds;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_deposit;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_description;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_displayOrder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
    }
}
