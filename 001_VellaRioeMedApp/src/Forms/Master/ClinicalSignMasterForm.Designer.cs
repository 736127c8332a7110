namespace VellaRio.eMedApp.Forms.Master
{
    partial class ClinicalSignMasterForm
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
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_svGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_StandardvalueTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_remarkGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_inRemarkYRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_inRemarkNRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_standardValueGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_svYRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_svNRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_InPairGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_inPairYRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_inPairNRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_groupNameCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_clinicalSignNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_clinicalSearchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_svGB)).BeginInit();
            this.m_svGB.Panel.SuspendLayout();
            this.m_svGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_remarkGB)).BeginInit();
            this.m_remarkGB.Panel.SuspendLayout();
            this.m_remarkGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_standardValueGB)).BeginInit();
            this.m_standardValueGB.Panel.SuspendLayout();
            this.m_standardValueGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_InPairGB)).BeginInit();
            this.m_InPairGB.Panel.SuspendLayout();
            this.m_InPairGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupNameCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_clinicalSearchCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonPanel5);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel5.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel4.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel4.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(1034, 416);
            this.kryptonPanel4.TabIndex = 1;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 68);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_svGB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_remarkGB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_standardValueGB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_InPairGB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_groupNameCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_clinicalSignNameTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(1034, 300);
            this.kryptonGroupBox2.TabIndex = 52;
            this.kryptonGroupBox2.Text = "Clinical Sign Master";
            this.kryptonGroupBox2.Values.Heading = "Clinical Sign Master";
            // 
            // m_svGB
            // 
            this.m_svGB.Location = new System.Drawing.Point(120, 142);
            this.m_svGB.Name = "m_svGB";
            // 
            // m_svGB.Panel
            // 
            this.m_svGB.Panel.Controls.Add(this.m_StandardvalueTB);
            this.m_svGB.Size = new System.Drawing.Size(724, 120);
            this.m_svGB.TabIndex = 22;
            this.m_svGB.Text = "Standard Value ( Separated By * )";
            this.m_svGB.Values.Heading = "Standard Value ( Separated By * )";
            this.m_svGB.Visible = false;
            // 
            // m_StandardvalueTB
            // 
            this.m_StandardvalueTB.Location = new System.Drawing.Point(3, 3);
            this.m_StandardvalueTB.Multiline = true;
            this.m_StandardvalueTB.Name = "m_StandardvalueTB";
            this.m_StandardvalueTB.Size = new System.Drawing.Size(714, 90);
            this.m_StandardvalueTB.TabIndex = 0;
            // 
            // m_remarkGB
            // 
            this.m_remarkGB.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(20));
            this.m_remarkGB.Location = new System.Drawing.Point(397, 59);
            this.m_remarkGB.Name = "m_remarkGB";
            // 
            // m_remarkGB.Panel
            // 
            this.m_remarkGB.Panel.Controls.Add(this.m_inRemarkYRB);
            this.m_remarkGB.Panel.Controls.Add(this.m_inRemarkNRB);
            this.m_remarkGB.Size = new System.Drawing.Size(184, 68);
            this.m_remarkGB.TabIndex = 21;
            this.m_remarkGB.Text = "Remark";
            this.m_remarkGB.Values.Heading = "Remark";
            // 
            // m_inRemarkYRB
            // 
            this.m_inRemarkYRB.Location = new System.Drawing.Point(18, 17);
            this.m_inRemarkYRB.Name = "m_inRemarkYRB";
            this.m_inRemarkYRB.Size = new System.Drawing.Size(41, 20);
            this.m_inRemarkYRB.TabIndex = 15;
            this.m_inRemarkYRB.Values.Text = "Yes";
            // 
            // m_inRemarkNRB
            // 
            this.m_inRemarkNRB.Checked = true;
            this.m_inRemarkNRB.Location = new System.Drawing.Point(114, 17);
            this.m_inRemarkNRB.Name = "m_inRemarkNRB";
            this.m_inRemarkNRB.Size = new System.Drawing.Size(39, 20);
            this.m_inRemarkNRB.TabIndex = 16;
            this.m_inRemarkNRB.Values.Text = "No";
            // 
            // m_standardValueGB
            // 
            this.m_standardValueGB.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(20));
            this.m_standardValueGB.Location = new System.Drawing.Point(660, 59);
            this.m_standardValueGB.Name = "m_standardValueGB";
            // 
            // m_standardValueGB.Panel
            // 
            this.m_standardValueGB.Panel.Controls.Add(this.m_svYRB);
            this.m_standardValueGB.Panel.Controls.Add(this.m_svNRB);
            this.m_standardValueGB.Size = new System.Drawing.Size(184, 68);
            this.m_standardValueGB.TabIndex = 20;
            this.m_standardValueGB.Text = "Standard Value";
            this.m_standardValueGB.Values.Heading = "Standard Value";
            // 
            // m_svYRB
            // 
            this.m_svYRB.Location = new System.Drawing.Point(21, 19);
            this.m_svYRB.Name = "m_svYRB";
            this.m_svYRB.Size = new System.Drawing.Size(41, 20);
            this.m_svYRB.TabIndex = 12;
            this.m_svYRB.Values.Text = "Yes";
            this.m_svYRB.CheckedChanged += new System.EventHandler(this.HandleOnCheckedChange);
            // 
            // m_svNRB
            // 
            this.m_svNRB.Checked = true;
            this.m_svNRB.Location = new System.Drawing.Point(117, 17);
            this.m_svNRB.Name = "m_svNRB";
            this.m_svNRB.Size = new System.Drawing.Size(39, 20);
            this.m_svNRB.TabIndex = 13;
            this.m_svNRB.Values.Text = "No";
            // 
            // m_InPairGB
            // 
            this.m_InPairGB.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(20));
            this.m_InPairGB.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(22));
            this.m_InPairGB.Location = new System.Drawing.Point(120, 59);
            this.m_InPairGB.Name = "m_InPairGB";
            // 
            // m_InPairGB.Panel
            // 
            this.m_InPairGB.Panel.Controls.Add(this.m_inPairYRB);
            this.m_InPairGB.Panel.Controls.Add(this.m_inPairNRB);
            this.m_InPairGB.Size = new System.Drawing.Size(184, 68);
            this.m_InPairGB.TabIndex = 19;
            this.m_InPairGB.Text = "In Pair";
            this.m_InPairGB.Values.Heading = "In Pair";
            // 
            // m_inPairYRB
            // 
            this.m_inPairYRB.Location = new System.Drawing.Point(16, 17);
            this.m_inPairYRB.Name = "m_inPairYRB";
            this.m_inPairYRB.Size = new System.Drawing.Size(41, 20);
            this.m_inPairYRB.TabIndex = 9;
            this.m_inPairYRB.Values.Text = "Yes";
            // 
            // m_inPairNRB
            // 
            this.m_inPairNRB.Checked = true;
            this.m_inPairNRB.Location = new System.Drawing.Point(110, 17);
            this.m_inPairNRB.Name = "m_inPairNRB";
            this.m_inPairNRB.Size = new System.Drawing.Size(39, 20);
            this.m_inPairNRB.TabIndex = 10;
            this.m_inPairNRB.Values.Text = "No";
            // 
            // m_displayOrderTB
            // 
            this.m_displayOrderTB.Location = new System.Drawing.Point(932, 19);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new System.Drawing.Size(78, 20);
            this.m_displayOrderTB.TabIndex = 18;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(835, 20);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel6.TabIndex = 17;
            this.kryptonLabel6.Values.Text = "Display Order : ";
            // 
            // m_groupNameCB
            // 
            this.m_groupNameCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_groupNameCB.DropDownWidth = 242;
            this.m_groupNameCB.Location = new System.Drawing.Point(502, 18);
            this.m_groupNameCB.Name = "m_groupNameCB";
            this.m_groupNameCB.Size = new System.Drawing.Size(327, 21);
            this.m_groupNameCB.TabIndex = 7;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(409, 20);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(87, 20);
            this.kryptonLabel7.TabIndex = 6;
            this.kryptonLabel7.Values.Text = "Group Name : ";
            // 
            // m_clinicalSignNameTB
            // 
            this.m_clinicalSignNameTB.Location = new System.Drawing.Point(120, 18);
            this.m_clinicalSignNameTB.Name = "m_clinicalSignNameTB";
            this.m_clinicalSignNameTB.Size = new System.Drawing.Size(283, 20);
            this.m_clinicalSignNameTB.TabIndex = 5;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(3, 18);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(118, 20);
            this.kryptonLabel8.TabIndex = 2;
            this.kryptonLabel8.Values.Text = "Clinical Sign Name : ";
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_clinicalSearchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(1034, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 51;
            // 
            // m_clinicalSearchCB
            // 
            this.m_clinicalSearchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_clinicalSearchCB.DropDownWidth = 220;
            this.m_clinicalSearchCB.Location = new System.Drawing.Point(190, 26);
            this.m_clinicalSearchCB.Name = "m_clinicalSearchCB";
            this.m_clinicalSearchCB.Size = new System.Drawing.Size(329, 21);
            this.m_clinicalSearchCB.TabIndex = 37;
            this.m_clinicalSearchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(66, 27);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(118, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Clinical Sign Name :";
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 368);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(1034, 48);
            this.m_mainSaveBT.TabIndex = 50;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(556, 26);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // ClinicalSignMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 416);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "ClinicalSignMasterForm";
            this.Text = "ClinicalSignMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.m_svGB.Panel.ResumeLayout(false);
            this.m_svGB.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_svGB)).EndInit();
            this.m_svGB.ResumeLayout(false);
            this.m_remarkGB.Panel.ResumeLayout(false);
            this.m_remarkGB.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_remarkGB)).EndInit();
            this.m_remarkGB.ResumeLayout(false);
            this.m_standardValueGB.Panel.ResumeLayout(false);
            this.m_standardValueGB.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_standardValueGB)).EndInit();
            this.m_standardValueGB.ResumeLayout(false);
            this.m_InPairGB.Panel.ResumeLayout(false);
            this.m_InPairGB.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_InPairGB)).EndInit();
            this.m_InPairGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_groupNameCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_clinicalSearchCB)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_clinicalSearchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inRemarkNRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inRemarkYRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_svNRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_svYRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inPairNRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_inPairYRB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_groupNameCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_clinicalSignNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_standardValueGB;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_InPairGB;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_remarkGB;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox m_svGB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_StandardvalueTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
    }
}
