namespace VellaRio.eMedApp.Controls.Common
{
    partial class SearchHeaderCnt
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchHeaderCnt));
            this.header1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.header1ButtonSpec = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.m_anyRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_femaleRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_maleRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_phoneTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_localityTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_cityTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_lastNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_newBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_firstNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_SearchBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_patCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.labelFind = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_max = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.header1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.header1.Panel)).BeginInit();
            this.header1.Panel.SuspendLayout();
            this.header1.SuspendLayout();
            this.SuspendLayout();
            // 
            // header1
            // 
            this.header1.AutoCollapseArrow = false;
            this.header1.AutoSize = true;
            this.header1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.header1ButtonSpec});
            this.header1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.header1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.header1.HeaderVisibleSecondary = false;
            this.header1.Location = new System.Drawing.Point(0, 0);
            this.header1.Name = "header1";
            // 
            // header1.Panel
            // 
            this.header1.Panel.Controls.Add(this.kryptonLabel7);
            this.header1.Panel.Controls.Add(this.m_max);
            this.header1.Panel.Controls.Add(this.m_anyRB);
            this.header1.Panel.Controls.Add(this.m_femaleRB);
            this.header1.Panel.Controls.Add(this.m_maleRB);
            this.header1.Panel.Controls.Add(this.kryptonLabel6);
            this.header1.Panel.Controls.Add(this.m_phoneTB);
            this.header1.Panel.Controls.Add(this.kryptonLabel5);
            this.header1.Panel.Controls.Add(this.m_localityTB);
            this.header1.Panel.Controls.Add(this.kryptonLabel4);
            this.header1.Panel.Controls.Add(this.m_cityTB);
            this.header1.Panel.Controls.Add(this.kryptonLabel3);
            this.header1.Panel.Controls.Add(this.m_lastNameTB);
            this.header1.Panel.Controls.Add(this.kryptonLabel2);
            this.header1.Panel.Controls.Add(this.kryptonButton1);
            this.header1.Panel.Controls.Add(this.kryptonHeader1);
            this.header1.Panel.Controls.Add(this.m_newBT);
            this.header1.Panel.Controls.Add(this.m_firstNameTB);
            this.header1.Panel.Controls.Add(this.kryptonLabel1);
            this.header1.Panel.Controls.Add(this.m_SearchBT);
            this.header1.Panel.Controls.Add(this.m_patCodeTB);
            this.header1.Panel.Controls.Add(this.labelFind);
            this.header1.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.header1.Size = new System.Drawing.Size(1105, 130);
            this.header1.TabIndex = 2;
            this.header1.ValuesPrimary.Heading = "Find Patient";
            this.header1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("header1.ValuesPrimary.Image")));
            this.header1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleOnHeaderClick);
            // 
            // header1ButtonSpec
            // 
            this.header1ButtonSpec.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowUp;
            this.header1ButtonSpec.UniqueName = "3F21FD013FD447823F21FD013FD44782";
            // 
            // m_anyRB
            // 
            this.m_anyRB.Checked = true;
            this.m_anyRB.Location = new System.Drawing.Point(805, 36);
            this.m_anyRB.Name = "m_anyRB";
            this.m_anyRB.Size = new System.Drawing.Size(43, 20);
            this.m_anyRB.TabIndex = 83;
            this.m_anyRB.Values.Text = "Any";
            // 
            // m_femaleRB
            // 
            this.m_femaleRB.Location = new System.Drawing.Point(805, 71);
            this.m_femaleRB.Name = "m_femaleRB";
            this.m_femaleRB.Size = new System.Drawing.Size(61, 20);
            this.m_femaleRB.TabIndex = 86;
            this.m_femaleRB.Values.Text = "Female";
            // 
            // m_maleRB
            // 
            this.m_maleRB.Location = new System.Drawing.Point(805, 54);
            this.m_maleRB.Name = "m_maleRB";
            this.m_maleRB.Size = new System.Drawing.Size(49, 20);
            this.m_maleRB.TabIndex = 85;
            this.m_maleRB.Values.Text = "Male";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(805, 12);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel6.TabIndex = 84;
            this.kryptonLabel6.Values.Text = "Gender :";
            // 
            // m_phoneTB
            // 
            this.m_phoneTB.Location = new System.Drawing.Point(670, 37);
            this.m_phoneTB.MaxLength = 50;
            this.m_phoneTB.Name = "m_phoneTB";
            this.m_phoneTB.Size = new System.Drawing.Size(111, 20);
            this.m_phoneTB.TabIndex = 51;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(670, 13);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(94, 20);
            this.kryptonLabel5.TabIndex = 82;
            this.kryptonLabel5.Values.Text = "Phone/Mobile : ";
            // 
            // m_localityTB
            // 
            this.m_localityTB.Location = new System.Drawing.Point(548, 37);
            this.m_localityTB.MaxLength = 50;
            this.m_localityTB.Name = "m_localityTB";
            this.m_localityTB.Size = new System.Drawing.Size(111, 20);
            this.m_localityTB.TabIndex = 50;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(548, 13);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(58, 20);
            this.kryptonLabel4.TabIndex = 55;
            this.kryptonLabel4.Values.Text = "Locality : ";
            // 
            // m_cityTB
            // 
            this.m_cityTB.Location = new System.Drawing.Point(422, 37);
            this.m_cityTB.MaxLength = 50;
            this.m_cityTB.Name = "m_cityTB";
            this.m_cityTB.Size = new System.Drawing.Size(111, 20);
            this.m_cityTB.TabIndex = 40;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(422, 13);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel3.TabIndex = 53;
            this.kryptonLabel3.Values.Text = "City : ";
            // 
            // m_lastNameTB
            // 
            this.m_lastNameTB.Location = new System.Drawing.Point(287, 37);
            this.m_lastNameTB.MaxLength = 50;
            this.m_lastNameTB.Name = "m_lastNameTB";
            this.m_lastNameTB.Size = new System.Drawing.Size(111, 20);
            this.m_lastNameTB.TabIndex = 30;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(287, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel2.TabIndex = 51;
            this.kryptonLabel2.Values.Text = "Last Name: ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(364, 65);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(66, 25);
            this.kryptonButton1.TabIndex = 70;
            this.kryptonButton1.Values.Text = "Clear";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleClearClick);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Location = new System.Drawing.Point(97, 30);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(39, 31);
            this.kryptonHeader1.TabIndex = 12;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "OR";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_newBT
            // 
            this.m_newBT.Location = new System.Drawing.Point(445, 65);
            this.m_newBT.Name = "m_newBT";
            this.m_newBT.Size = new System.Drawing.Size(102, 25);
            this.m_newBT.TabIndex = 80;
            this.m_newBT.Values.Text = "New Patient";
            this.m_newBT.Click += new System.EventHandler(this.HandleNewClick);
            // 
            // m_firstNameTB
            // 
            this.m_firstNameTB.Location = new System.Drawing.Point(153, 37);
            this.m_firstNameTB.MaxLength = 50;
            this.m_firstNameTB.Name = "m_firstNameTB";
            this.m_firstNameTB.Size = new System.Drawing.Size(111, 20);
            this.m_firstNameTB.TabIndex = 20;
            this.m_firstNameTB.TextChanged += new System.EventHandler(this.HandleTextChanged);
            this.m_firstNameTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUP);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(153, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel1.TabIndex = 5;
            this.kryptonLabel1.Values.Text = "First Name : ";
            // 
            // m_SearchBT
            // 
            this.m_SearchBT.Location = new System.Drawing.Point(286, 65);
            this.m_SearchBT.Name = "m_SearchBT";
            this.m_SearchBT.Size = new System.Drawing.Size(66, 25);
            this.m_SearchBT.TabIndex = 60;
            this.m_SearchBT.Values.Text = "Search";
            this.m_SearchBT.Click += new System.EventHandler(this.HandleSearchClick);
            // 
            // m_patCodeTB
            // 
            this.m_patCodeTB.Location = new System.Drawing.Point(13, 37);
            this.m_patCodeTB.MaxLength = 50;
            this.m_patCodeTB.Name = "m_patCodeTB";
            this.m_patCodeTB.Size = new System.Drawing.Size(66, 20);
            this.m_patCodeTB.TabIndex = 10;
            this.m_patCodeTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyUP);
            // 
            // labelFind
            // 
            this.labelFind.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.labelFind.Location = new System.Drawing.Point(2, 12);
            this.labelFind.Name = "labelFind";
            this.labelFind.Size = new System.Drawing.Size(83, 20);
            this.labelFind.TabIndex = 0;
            this.labelFind.Values.Text = "Patient Code: ";
            // 
            // m_max
            // 
            this.m_max.Location = new System.Drawing.Point(735, 70);
            this.m_max.MaxLength = 50;
            this.m_max.Name = "m_max";
            this.m_max.Size = new System.Drawing.Size(46, 20);
            this.m_max.TabIndex = 87;
            this.m_max.Text = "50";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(635, 71);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel7.TabIndex = 88;
            this.kryptonLabel7.Values.Text = "Max Results: ";
            // 
            // SearchHeaderCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.header1);
            this.Name = "SearchHeaderCnt";
            this.Size = new System.Drawing.Size(1105, 130);
            ((System.ComponentModel.ISupportInitialize)(this.header1.Panel)).EndInit();
            this.header1.Panel.ResumeLayout(false);
            this.header1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.header1)).EndInit();
            this.header1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup header1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup header1ButtonSpec;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel labelFind;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_SearchBT;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_patCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_firstNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_newBT;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_localityTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_cityTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_lastNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_phoneTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_anyRB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_femaleRB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_maleRB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_max;
    }
}
