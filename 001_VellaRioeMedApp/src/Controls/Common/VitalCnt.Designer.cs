namespace VellaRio.eMedApp.Controls.Common
{
    partial class VitalCnt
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
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_smokingCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_otherAddTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_tobaccoChewCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel68 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel66 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_alcohalIngCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_dietCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel67 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel62 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel65 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_exerciseType2CB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_exerciseType1CB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_exercise2CB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_exercise1CB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_smokingCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tobaccoChewCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_alcohalIngCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dietCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_exerciseType2CB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exerciseType1CB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exercise2CB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exercise1CB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonPanel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(728, 308);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(6, 12);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_smokingCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_otherAddTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_tobaccoChewCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel68);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel66);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_alcohalIngCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_dietCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel67);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel62);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel65);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(704, 132);
            this.kryptonGroupBox2.TabIndex = 10;
            this.kryptonGroupBox2.Text = "Personal Habits";
            this.kryptonGroupBox2.Values.Heading = "Personal Habits";
            // 
            // m_smokingCB
            // 
            this.m_smokingCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_smokingCB.DropDownWidth = 171;
            this.m_smokingCB.Location = new System.Drawing.Point(443, 4);
            this.m_smokingCB.Name = "m_smokingCB";
            this.m_smokingCB.Size = new System.Drawing.Size(220, 21);
            this.m_smokingCB.TabIndex = 12;
            // 
            // m_otherAddTB
            // 
            this.m_otherAddTB.Location = new System.Drawing.Point(146, 71);
            this.m_otherAddTB.Name = "m_otherAddTB";
            this.m_otherAddTB.Size = new System.Drawing.Size(517, 20);
            this.m_otherAddTB.TabIndex = 80;
            // 
            // m_tobaccoChewCB
            // 
            this.m_tobaccoChewCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_tobaccoChewCB.DropDownWidth = 171;
            this.m_tobaccoChewCB.Location = new System.Drawing.Point(120, 38);
            this.m_tobaccoChewCB.Name = "m_tobaccoChewCB";
            this.m_tobaccoChewCB.Size = new System.Drawing.Size(220, 21);
            this.m_tobaccoChewCB.TabIndex = 13;
            // 
            // kryptonLabel68
            // 
            this.kryptonLabel68.Location = new System.Drawing.Point(346, 5);
            this.kryptonLabel68.Name = "kryptonLabel68";
            this.kryptonLabel68.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel68.TabIndex = 82;
            this.kryptonLabel68.Values.Text = "Smoking : ";
            // 
            // kryptonLabel66
            // 
            this.kryptonLabel66.Location = new System.Drawing.Point(346, 38);
            this.kryptonLabel66.Name = "kryptonLabel66";
            this.kryptonLabel66.Size = new System.Drawing.Size(39, 20);
            this.kryptonLabel66.TabIndex = 89;
            this.kryptonLabel66.Values.Text = "Diet : ";
            // 
            // m_alcohalIngCB
            // 
            this.m_alcohalIngCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_alcohalIngCB.DropDownWidth = 171;
            this.m_alcohalIngCB.Location = new System.Drawing.Point(121, 3);
            this.m_alcohalIngCB.Name = "m_alcohalIngCB";
            this.m_alcohalIngCB.Size = new System.Drawing.Size(220, 21);
            this.m_alcohalIngCB.TabIndex = 11;
            // 
            // m_dietCB
            // 
            this.m_dietCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_dietCB.DropDownWidth = 171;
            this.m_dietCB.Location = new System.Drawing.Point(445, 38);
            this.m_dietCB.Name = "m_dietCB";
            this.m_dietCB.Size = new System.Drawing.Size(220, 21);
            this.m_dietCB.TabIndex = 14;
            // 
            // kryptonLabel67
            // 
            this.kryptonLabel67.Location = new System.Drawing.Point(3, 4);
            this.kryptonLabel67.Name = "kryptonLabel67";
            this.kryptonLabel67.Size = new System.Drawing.Size(112, 20);
            this.kryptonLabel67.TabIndex = 85;
            this.kryptonLabel67.Values.Text = "Alcohol Ingestion : ";
            // 
            // kryptonLabel62
            // 
            this.kryptonLabel62.Location = new System.Drawing.Point(4, 71);
            this.kryptonLabel62.Name = "kryptonLabel62";
            this.kryptonLabel62.Size = new System.Drawing.Size(136, 20);
            this.kryptonLabel62.TabIndex = 87;
            this.kryptonLabel62.Values.Text = "Other Personal Habits : ";
            // 
            // kryptonLabel65
            // 
            this.kryptonLabel65.Location = new System.Drawing.Point(4, 39);
            this.kryptonLabel65.Name = "kryptonLabel65";
            this.kryptonLabel65.Size = new System.Drawing.Size(113, 20);
            this.kryptonLabel65.TabIndex = 86;
            this.kryptonLabel65.Values.Text = "Tobacco Chewing : ";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(6, 171);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_exerciseType2CB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_exerciseType1CB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_exercise2CB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_exercise1CB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(704, 111);
            this.kryptonGroupBox1.TabIndex = 20;
            this.kryptonGroupBox1.Text = "Exercise and Frequency";
            this.kryptonGroupBox1.Values.Heading = "Exercise and Frequency";
            // 
            // m_exerciseType2CB
            // 
            this.m_exerciseType2CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_exerciseType2CB.DropDownWidth = 220;
            this.m_exerciseType2CB.Location = new System.Drawing.Point(446, 55);
            this.m_exerciseType2CB.Name = "m_exerciseType2CB";
            this.m_exerciseType2CB.Size = new System.Drawing.Size(220, 21);
            this.m_exerciseType2CB.TabIndex = 24;
            // 
            // m_exerciseType1CB
            // 
            this.m_exerciseType1CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_exerciseType1CB.DropDownWidth = 220;
            this.m_exerciseType1CB.Location = new System.Drawing.Point(446, 29);
            this.m_exerciseType1CB.Name = "m_exerciseType1CB";
            this.m_exerciseType1CB.Size = new System.Drawing.Size(220, 21);
            this.m_exerciseType1CB.TabIndex = 22;
            // 
            // m_exercise2CB
            // 
            this.m_exercise2CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_exercise2CB.DropDownWidth = 220;
            this.m_exercise2CB.Location = new System.Drawing.Point(118, 56);
            this.m_exercise2CB.Name = "m_exercise2CB";
            this.m_exercise2CB.Size = new System.Drawing.Size(220, 21);
            this.m_exercise2CB.TabIndex = 23;
            // 
            // m_exercise1CB
            // 
            this.m_exercise1CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_exercise1CB.DropDownWidth = 220;
            this.m_exercise1CB.Location = new System.Drawing.Point(118, 28);
            this.m_exercise1CB.Name = "m_exercise1CB";
            this.m_exercise1CB.Size = new System.Drawing.Size(220, 21);
            this.m_exercise1CB.TabIndex = 21;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(442, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(67, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "Frequency";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(110, 4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Exercise";
            // 
            // VitalCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "VitalCnt";
            this.Size = new System.Drawing.Size(728, 308);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_smokingCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_tobaccoChewCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_alcohalIngCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dietCB)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_exerciseType2CB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exerciseType1CB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exercise2CB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_exercise1CB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_tobaccoChewCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel66;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_dietCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel62;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel65;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel67;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_alcohalIngCB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_smokingCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel68;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_otherAddTB;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_exerciseType2CB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_exerciseType1CB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_exercise2CB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_exercise1CB;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
    }
}
