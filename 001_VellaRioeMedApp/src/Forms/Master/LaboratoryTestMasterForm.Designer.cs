namespace VellaRio.eMedApp.Forms.Master
{
    partial class LaboratoryTestMasterForm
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_mainSaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_testTypeCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_probableResultTB = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_rateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_methodTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_unitTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_groupCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_codeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_labProfile = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_testTypeCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_labProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(763, 424);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(763, 424);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel2.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(763, 424);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 376);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(763, 48);
            this.m_mainSaveBT.TabIndex = 50;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(763, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 59;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(510, 21);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "DELETE";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_searchCB
            // 
            this.m_searchCB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.m_searchCB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(114, 25);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(371, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(18, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(49, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Name : ";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(3, 70);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_labProfile);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_testTypeCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_probableResultTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_rateTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_methodTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_unitTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_nameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_groupCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_codeTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(753, 303);
            this.kryptonGroupBox1.TabIndex = 4;
            this.kryptonGroupBox1.Values.Heading = "Laboratory Test Master";
            // 
            // m_testTypeCB
            // 
            this.m_testTypeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_testTypeCB.DropDownWidth = 216;
            this.m_testTypeCB.Items.AddRange(new object[] {
            "Character",
            "Numeric"});
            this.m_testTypeCB.Location = new System.Drawing.Point(592, 124);
            this.m_testTypeCB.Name = "m_testTypeCB";
            this.m_testTypeCB.Size = new System.Drawing.Size(128, 21);
            this.m_testTypeCB.TabIndex = 40;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(504, 124);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel9.TabIndex = 21;
            this.kryptonLabel9.Values.Text = "Test Type : ";
            // 
            // m_probableResultTB
            // 
            this.m_probableResultTB.Location = new System.Drawing.Point(118, 193);
            this.m_probableResultTB.Name = "m_probableResultTB";
            this.m_probableResultTB.Size = new System.Drawing.Size(339, 56);
            this.m_probableResultTB.TabIndex = 45;
            this.m_probableResultTB.Text = "";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(14, 193);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(107, 20);
            this.kryptonLabel8.TabIndex = 19;
            this.kryptonLabel8.Values.Text = "Probable Results : ";
            // 
            // m_rateTB
            // 
            this.m_rateTB.Location = new System.Drawing.Point(592, 49);
            this.m_rateTB.Name = "m_rateTB";
            this.m_rateTB.Size = new System.Drawing.Size(128, 20);
            this.m_rateTB.TabIndex = 20;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(504, 49);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(41, 20);
            this.kryptonLabel7.TabIndex = 17;
            this.kryptonLabel7.Values.Text = "Rate : ";
            // 
            // m_methodTB
            // 
            this.m_methodTB.Location = new System.Drawing.Point(118, 150);
            this.m_methodTB.Name = "m_methodTB";
            this.m_methodTB.Size = new System.Drawing.Size(339, 20);
            this.m_methodTB.TabIndex = 35;
            // 
            // m_unitTB
            // 
            this.m_unitTB.Location = new System.Drawing.Point(592, 21);
            this.m_unitTB.Name = "m_unitTB";
            this.m_unitTB.Size = new System.Drawing.Size(128, 20);
            this.m_unitTB.TabIndex = 10;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(14, 151);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel6.TabIndex = 14;
            this.kryptonLabel6.Values.Text = "Method : ";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(504, 21);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(39, 20);
            this.kryptonLabel5.TabIndex = 13;
            this.kryptonLabel5.Values.Text = "Unit : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 85);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel2.TabIndex = 12;
            this.kryptonLabel2.Values.Text = "Group  : ";
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(118, 49);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(339, 20);
            this.m_nameTB.TabIndex = 15;
            // 
            // m_groupCB
            // 
            this.m_groupCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_groupCB.DropDownWidth = 216;
            this.m_groupCB.Location = new System.Drawing.Point(118, 84);
            this.m_groupCB.Name = "m_groupCB";
            this.m_groupCB.Size = new System.Drawing.Size(339, 21);
            this.m_groupCB.TabIndex = 25;
            this.m_groupCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnGroupChange);
            // 
            // m_displayOrderTB
            // 
            this.m_displayOrderTB.Location = new System.Drawing.Point(592, 86);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new System.Drawing.Size(128, 20);
            this.m_displayOrderTB.TabIndex = 30;
            // 
            // m_codeTB
            // 
            this.m_codeTB.Location = new System.Drawing.Point(118, 21);
            this.m_codeTB.Name = "m_codeTB";
            this.m_codeTB.Size = new System.Drawing.Size(339, 20);
            this.m_codeTB.TabIndex = 5;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(504, 85);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Display Order : ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(14, 21);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Code :  ";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 47);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(49, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Name :  ";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(11, 124);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel10.TabIndex = 46;
            this.kryptonLabel10.Values.Text = "Lab Profile:";
            // 
            // m_labProfile
            // 
            this.m_labProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_labProfile.DropDownWidth = 216;
            this.m_labProfile.Location = new System.Drawing.Point(118, 123);
            this.m_labProfile.Name = "m_labProfile";
            this.m_labProfile.Size = new System.Drawing.Size(339, 21);
            this.m_labProfile.TabIndex = 47;
            // 
            // LaboratoryTestMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 424);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "LaboratoryTestMasterForm";
            this.Text = "LaboratoryTestMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_testTypeCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_groupCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_labProfile)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_testTypeCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox m_probableResultTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_rateTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_methodTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_unitTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_nameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_groupCB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_codeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_searchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_mainSaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_labProfile;
    }
}
