namespace VellaRio.eMedApp.Controls.Invoice
{
    partial class AddChargeCnt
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

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_addBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_descriptionTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_quantity = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_netAmountTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_unitPriceTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(759, 311);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 83);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(759, 228);
            this.eMedGrid1.TabIndex = 11;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_deleteBT);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_addBT);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_descriptionTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_quantity);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_netAmountTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_unitPriceTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(759, 83);
            this.kryptonGroupBox1.TabIndex = 10;
            this.kryptonGroupBox1.Values.Heading = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(15, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(106, 19);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Charge Description";
            // 
            // m_addBT
            // 
            this.m_addBT.Location = new System.Drawing.Point(551, 38);
            this.m_addBT.Name = "m_addBT";
            this.m_addBT.Size = new System.Drawing.Size(74, 25);
            this.m_addBT.TabIndex = 5;
            this.m_addBT.Values.Text = "Add";
            this.m_addBT.Click += new System.EventHandler(this.HandleAddCharge);
            // 
            // m_descriptionTB
            // 
            this.m_descriptionTB.Location = new System.Drawing.Point(15, 39);
            this.m_descriptionTB.Name = "m_descriptionTB";
            this.m_descriptionTB.Size = new System.Drawing.Size(260, 22);
            this.m_descriptionTB.TabIndex = 1;
            // 
            // m_quantity
            // 
            this.m_quantity.Location = new System.Drawing.Point(387, 40);
            this.m_quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_quantity.Name = "m_quantity";
            this.m_quantity.Size = new System.Drawing.Size(53, 21);
            this.m_quantity.TabIndex = 3;
            this.m_quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_quantity.ValueChanged += new System.EventHandler(this.HandleValueChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(281, 14);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(58, 19);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Unit Price";
            // 
            // m_netAmountTB
            // 
            this.m_netAmountTB.Enabled = false;
            this.m_netAmountTB.Location = new System.Drawing.Point(471, 40);
            this.m_netAmountTB.Name = "m_netAmountTB";
            this.m_netAmountTB.Size = new System.Drawing.Size(74, 22);
            this.m_netAmountTB.TabIndex = 4;
            // 
            // m_unitPriceTB
            // 
            this.m_unitPriceTB.Location = new System.Drawing.Point(281, 39);
            this.m_unitPriceTB.Name = "m_unitPriceTB";
            this.m_unitPriceTB.Size = new System.Drawing.Size(74, 22);
            this.m_unitPriceTB.TabIndex = 2;
            this.m_unitPriceTB.TextChanged += new System.EventHandler(this.HandleUnitPriceChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(471, 14);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Net Amount";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(387, 14);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(53, 19);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Quantity";
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(631, 38);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(74, 25);
            this.m_deleteBT.TabIndex = 7;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // AddChargeCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AddChargeCnt";
            this.Size = new System.Drawing.Size(759, 311);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_descriptionTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_unitPriceTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_netAmountTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown m_quantity;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_addBT;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
    }
}
