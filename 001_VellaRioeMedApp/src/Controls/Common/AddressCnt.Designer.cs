namespace VellaRio.eMedApp.Controls.Common
{
    partial class AddressCnt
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
            this.m_cityDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_localityDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_mailAddress = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.m_zipTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_address2TB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_address1TB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_stateLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_countryLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cityDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_localityDD)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_countryLBL);
            this.kryptonPanel1.Controls.Add(this.m_stateLBL);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.m_cityDD);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Controls.Add(this.m_localityDD);
            this.kryptonPanel1.Controls.Add(this.m_mailAddress);
            this.kryptonPanel1.Controls.Add(this.m_zipTB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.m_address2TB);
            this.kryptonPanel1.Controls.Add(this.m_address1TB);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(462, 256);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_cityDD
            // 
            this.m_cityDD.EditValue = "";
            this.m_cityDD.Location = new System.Drawing.Point(134, 114);
            this.m_cityDD.Name = "m_cityDD";
            this.m_cityDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_cityDD.Properties.NullText = "[please select city]";
            this.m_cityDD.Properties.View = this.searchLookUpEdit1View;
            this.m_cityDD.Size = new System.Drawing.Size(284, 20);
            this.m_cityDD.TabIndex = 5;
            this.m_cityDD.EditValueChanged += new System.EventHandler(this.HandleCitySelectionChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(380, 190);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(67, 25);
            this.kryptonButton2.TabIndex = 18;
            this.kryptonButton2.Values.Text = "REFRESH";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(338, 190);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(36, 25);
            this.kryptonButton1.TabIndex = 17;
            this.kryptonButton1.Values.Text = "ADD";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleAddLocalityClick);
            // 
            // m_localityDD
            // 
            this.m_localityDD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_localityDD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_localityDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_localityDD.DropDownWidth = 289;
            this.m_localityDD.Location = new System.Drawing.Point(134, 190);
            this.m_localityDD.Name = "m_localityDD";
            this.m_localityDD.Size = new System.Drawing.Size(190, 21);
            this.m_localityDD.TabIndex = 6;
            this.m_localityDD.SelectedIndexChanged += new System.EventHandler(this.HandleLocalityChanged);
            // 
            // m_mailAddress
            // 
            this.m_mailAddress.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.m_mailAddress.Location = new System.Drawing.Point(324, 228);
            this.m_mailAddress.Name = "m_mailAddress";
            this.m_mailAddress.Size = new System.Drawing.Size(94, 20);
            this.m_mailAddress.TabIndex = 40;
            this.m_mailAddress.Text = "Mail Address";
            this.m_mailAddress.Values.Text = "Mail Address";
            // 
            // m_zipTB
            // 
            this.m_zipTB.Location = new System.Drawing.Point(134, 228);
            this.m_zipTB.MaxLength = 10;
            this.m_zipTB.Name = "m_zipTB";
            this.m_zipTB.Size = new System.Drawing.Size(77, 20);
            this.m_zipTB.TabIndex = 30;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(6, 228);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(28, 20);
            this.kryptonLabel7.TabIndex = 13;
            this.kryptonLabel7.Values.Text = "ZIP";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(6, 190);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(86, 20);
            this.kryptonLabel6.TabIndex = 11;
            this.kryptonLabel6.Values.Text = "Locality/Town";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(6, 114);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel5.TabIndex = 9;
            this.kryptonLabel5.Values.Text = "City/District";
            // 
            // m_address2TB
            // 
            this.m_address2TB.Location = new System.Drawing.Point(135, 67);
            this.m_address2TB.Multiline = true;
            this.m_address2TB.Name = "m_address2TB";
            this.m_address2TB.Size = new System.Drawing.Size(284, 41);
            this.m_address2TB.TabIndex = 4;
            // 
            // m_address1TB
            // 
            this.m_address1TB.Location = new System.Drawing.Point(135, 6);
            this.m_address1TB.Multiline = true;
            this.m_address1TB.Name = "m_address1TB";
            this.m_address1TB.Size = new System.Drawing.Size(283, 41);
            this.m_address1TB.TabIndex = 3;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(6, 67);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(114, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Street/Area/Village";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(85, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Flat/Bldg. No.";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(6, 166);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel2.TabIndex = 20;
            this.kryptonLabel2.Values.Text = "Country";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(6, 140);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel4.TabIndex = 21;
            this.kryptonLabel4.Values.Text = "State";
            // 
            // m_stateLBL
            // 
            this.m_stateLBL.Location = new System.Drawing.Point(134, 140);
            this.m_stateLBL.Name = "m_stateLBL";
            this.m_stateLBL.Size = new System.Drawing.Size(38, 20);
            this.m_stateLBL.TabIndex = 22;
            this.m_stateLBL.Values.Text = "State";
            // 
            // m_countryLBL
            // 
            this.m_countryLBL.Location = new System.Drawing.Point(134, 166);
            this.m_countryLBL.Name = "m_countryLBL";
            this.m_countryLBL.Size = new System.Drawing.Size(54, 20);
            this.m_countryLBL.TabIndex = 23;
            this.m_countryLBL.Values.Text = "Country";
            // 
            // AddressCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "AddressCnt";
            this.Size = new System.Drawing.Size(462, 256);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cityDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_localityDD)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_address2TB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_address1TB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_zipTB;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox m_mailAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_localityDD;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private DevExpress.XtraEditors.SearchLookUpEdit m_cityDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_countryLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_stateLBL;
    }
}
