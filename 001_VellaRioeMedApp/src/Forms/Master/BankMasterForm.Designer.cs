namespace VellaRio.eMedApp.Forms.Master
{
    partial class BankMasterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_codeTB = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_bankCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_telephone2TB = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.m_tele2TB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_tele1TB = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_pinCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_cityCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_address3TB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_address2TB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_address1TB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_bankNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_codeLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_bankSearchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_codeTB)).BeginInit();
            this.m_codeTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_cityCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bankSearchCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.m_codeTB);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(753, 402);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_codeTB
            // 
            this.m_codeTB.Controls.Add(this.kryptonPanel3);
            this.m_codeTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_codeTB.Location = new System.Drawing.Point(0, 0);
            this.m_codeTB.Name = "m_codeTB";
            this.m_codeTB.Size = new System.Drawing.Size(753, 402);
            this.m_codeTB.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(753, 402);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(753, 402);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel1.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(753, 402);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(12, 68);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_bankCodeTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel13);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_telephone2TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_tele2TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_tele1TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_pinCodeTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_cityCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_address3TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_address2TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_address1TB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_bankNameTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_codeLB);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(728, 267);
            this.kryptonGroupBox2.TabIndex = 49;
            this.kryptonGroupBox2.Text = "Bank Info";
            this.kryptonGroupBox2.Values.Heading = "Bank Info";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(394, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel1.TabIndex = 38;
            this.kryptonLabel1.Values.Text = "Code : ";
            // 
            // m_bankCodeTB
            // 
            this.m_bankCodeTB.Location = new System.Drawing.Point(470, 15);
            this.m_bankCodeTB.Name = "m_bankCodeTB";
            this.m_bankCodeTB.Size = new System.Drawing.Size(237, 20);
            this.m_bankCodeTB.TabIndex = 37;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(21, 85);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel13.TabIndex = 36;
            this.kryptonLabel13.Values.Text = "Address 3 : ";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(394, 50);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel11.TabIndex = 35;
            this.kryptonLabel11.Values.Text = "Address 2 : ";
            // 
            // m_telephone2TB
            // 
            this.m_telephone2TB.Location = new System.Drawing.Point(97, 161);
            this.m_telephone2TB.Mask = "0000000000";
            this.m_telephone2TB.Name = "m_telephone2TB";
            this.m_telephone2TB.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.m_telephone2TB.Size = new System.Drawing.Size(250, 20);
            this.m_telephone2TB.TabIndex = 28;
            // 
            // m_tele2TB
            // 
            this.m_tele2TB.Location = new System.Drawing.Point(7, 161);
            this.m_tele2TB.Name = "m_tele2TB";
            this.m_tele2TB.Size = new System.Drawing.Size(84, 20);
            this.m_tele2TB.TabIndex = 27;
            this.m_tele2TB.Values.Text = "Telephone 2 : ";
            // 
            // m_tele1TB
            // 
            this.m_tele1TB.Location = new System.Drawing.Point(470, 124);
            this.m_tele1TB.Mask = "0000000000";
            this.m_tele1TB.Name = "m_tele1TB";
            this.m_tele1TB.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.m_tele1TB.Size = new System.Drawing.Size(237, 20);
            this.m_tele1TB.TabIndex = 26;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(383, 124);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel10.TabIndex = 25;
            this.kryptonLabel10.Values.Text = "Telephone 1 : ";
            // 
            // m_pinCodeTB
            // 
            this.m_pinCodeTB.Location = new System.Drawing.Point(97, 124);
            this.m_pinCodeTB.Mask = "000000";
            this.m_pinCodeTB.Name = "m_pinCodeTB";
            this.m_pinCodeTB.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.m_pinCodeTB.Size = new System.Drawing.Size(250, 20);
            this.m_pinCodeTB.TabIndex = 22;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(21, 124);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel8.TabIndex = 21;
            this.kryptonLabel8.Values.Text = "Pin Code : ";
            // 
            // m_cityCB
            // 
            this.m_cityCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.m_cityCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_cityCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cityCB.DropDownWidth = 220;
            this.m_cityCB.Location = new System.Drawing.Point(470, 84);
            this.m_cityCB.Name = "m_cityCB";
            this.m_cityCB.Size = new System.Drawing.Size(237, 21);
            this.m_cityCB.TabIndex = 14;
            // 
            // m_address3TB
            // 
            this.m_address3TB.Location = new System.Drawing.Point(97, 84);
            this.m_address3TB.Name = "m_address3TB";
            this.m_address3TB.Size = new System.Drawing.Size(250, 20);
            this.m_address3TB.TabIndex = 13;
            // 
            // m_address2TB
            // 
            this.m_address2TB.Location = new System.Drawing.Point(470, 50);
            this.m_address2TB.Name = "m_address2TB";
            this.m_address2TB.Size = new System.Drawing.Size(237, 20);
            this.m_address2TB.TabIndex = 12;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(394, 84);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel5.TabIndex = 11;
            this.kryptonLabel5.Values.Text = "City : ";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(21, 50);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel6.TabIndex = 7;
            this.kryptonLabel6.Values.Text = "Address 1 : ";
            // 
            // m_address1TB
            // 
            this.m_address1TB.Location = new System.Drawing.Point(97, 50);
            this.m_address1TB.Name = "m_address1TB";
            this.m_address1TB.Size = new System.Drawing.Size(250, 20);
            this.m_address1TB.TabIndex = 6;
            // 
            // m_bankNameTB
            // 
            this.m_bankNameTB.Location = new System.Drawing.Point(97, 15);
            this.m_bankNameTB.Name = "m_bankNameTB";
            this.m_bankNameTB.Size = new System.Drawing.Size(250, 20);
            this.m_bankNameTB.TabIndex = 1;
            // 
            // m_codeLB
            // 
            this.m_codeLB.Location = new System.Drawing.Point(21, 12);
            this.m_codeLB.Name = "m_codeLB";
            this.m_codeLB.Size = new System.Drawing.Size(49, 20);
            this.m_codeLB.TabIndex = 0;
            this.m_codeLB.Values.Text = "Name : ";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonButton1);
            this.kryptonPanel4.Controls.Add(this.m_bankSearchCB);
            this.kryptonPanel4.Controls.Add(this.m_searchLBL);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(753, 68);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel4.TabIndex = 1;
            // 
            // m_bankSearchCB
            // 
            this.m_bankSearchCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_bankSearchCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_bankSearchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_bankSearchCB.DropDownWidth = 220;
            this.m_bankSearchCB.Location = new System.Drawing.Point(151, 26);
            this.m_bankSearchCB.Name = "m_bankSearchCB";
            this.m_bankSearchCB.Size = new System.Drawing.Size(256, 21);
            this.m_bankSearchCB.TabIndex = 37;
            this.m_bankSearchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(66, 27);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(79, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Bank Name :";
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 354);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(753, 48);
            this.m_mainSaveBT.TabIndex = 0;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(447, 22);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "DELETE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // BankMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 402);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "BankMasterForm";
            this.Text = "BankMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_codeTB)).EndInit();
            this.m_codeTB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_cityCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bankSearchCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_codeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox m_telephone2TB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_tele2TB;
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox m_tele1TB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox m_pinCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_cityCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_address3TB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_address2TB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_address1TB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_bankNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_codeLB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_bankSearchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_bankCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
    }
}
