namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASESR
{
    partial class ASDASESRQuestion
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_check10 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check9 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check8 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check7 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check6 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_check1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_asdasESRRight = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_asdasESRLeft = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_asdasESRQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_check10);
            this.kryptonPanel1.Controls.Add(this.m_check9);
            this.kryptonPanel1.Controls.Add(this.m_check8);
            this.kryptonPanel1.Controls.Add(this.m_check7);
            this.kryptonPanel1.Controls.Add(this.m_check6);
            this.kryptonPanel1.Controls.Add(this.m_check5);
            this.kryptonPanel1.Controls.Add(this.m_check4);
            this.kryptonPanel1.Controls.Add(this.m_check3);
            this.kryptonPanel1.Controls.Add(this.m_check2);
            this.kryptonPanel1.Controls.Add(this.m_check1);
            this.kryptonPanel1.Controls.Add(this.m_asdasESRRight);
            this.kryptonPanel1.Controls.Add(this.m_asdasESRLeft);
            this.kryptonPanel1.Controls.Add(this.m_asdasESRQuestion);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(661, 101);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_check10
            // 
            this.m_check10.Location = new System.Drawing.Point(602, 40);
            this.m_check10.Name = "m_check10";
            this.m_check10.Size = new System.Drawing.Size(38, 25);
            this.m_check10.TabIndex = 23;
            this.m_check10.Values.Text = "10";
            this.m_check10.Click += new System.EventHandler(this.m_check10_Click);
            // 
            // m_check9
            // 
            this.m_check9.Location = new System.Drawing.Point(539, 40);
            this.m_check9.Name = "m_check9";
            this.m_check9.Size = new System.Drawing.Size(38, 25);
            this.m_check9.TabIndex = 22;
            this.m_check9.Values.Text = "9";
            this.m_check9.Click += new System.EventHandler(this.m_check9_Click);
            // 
            // m_check8
            // 
            this.m_check8.Location = new System.Drawing.Point(478, 40);
            this.m_check8.Name = "m_check8";
            this.m_check8.Size = new System.Drawing.Size(38, 25);
            this.m_check8.TabIndex = 21;
            this.m_check8.Values.Text = "8";
            this.m_check8.Click += new System.EventHandler(this.m_check8_Click);
            // 
            // m_check7
            // 
            this.m_check7.Location = new System.Drawing.Point(418, 40);
            this.m_check7.Name = "m_check7";
            this.m_check7.Size = new System.Drawing.Size(38, 25);
            this.m_check7.TabIndex = 20;
            this.m_check7.Values.Text = "7";
            this.m_check7.Click += new System.EventHandler(this.m_check7_Click);
            // 
            // m_check6
            // 
            this.m_check6.Location = new System.Drawing.Point(355, 40);
            this.m_check6.Name = "m_check6";
            this.m_check6.Size = new System.Drawing.Size(38, 25);
            this.m_check6.TabIndex = 19;
            this.m_check6.Values.Text = "6";
            this.m_check6.Click += new System.EventHandler(this.m_check6_Click);
            // 
            // m_check5
            // 
            this.m_check5.Location = new System.Drawing.Point(293, 40);
            this.m_check5.Name = "m_check5";
            this.m_check5.Size = new System.Drawing.Size(38, 25);
            this.m_check5.TabIndex = 18;
            this.m_check5.Values.Text = "5";
            this.m_check5.Click += new System.EventHandler(this.m_check5_Click);
            // 
            // m_check4
            // 
            this.m_check4.Location = new System.Drawing.Point(232, 40);
            this.m_check4.Name = "m_check4";
            this.m_check4.Size = new System.Drawing.Size(38, 25);
            this.m_check4.TabIndex = 17;
            this.m_check4.Values.Text = "4";
            this.m_check4.Click += new System.EventHandler(this.m_check4_Click);
            // 
            // m_check3
            // 
            this.m_check3.Location = new System.Drawing.Point(170, 40);
            this.m_check3.Name = "m_check3";
            this.m_check3.Size = new System.Drawing.Size(38, 25);
            this.m_check3.TabIndex = 16;
            this.m_check3.Values.Text = "3";
            this.m_check3.Click += new System.EventHandler(this.m_check3_Click);
            // 
            // m_check2
            // 
            this.m_check2.Location = new System.Drawing.Point(105, 40);
            this.m_check2.Name = "m_check2";
            this.m_check2.Size = new System.Drawing.Size(38, 25);
            this.m_check2.TabIndex = 15;
            this.m_check2.Values.Text = "2";
            this.m_check2.Click += new System.EventHandler(this.m_check2_Click);
            // 
            // m_check1
            // 
            this.m_check1.Location = new System.Drawing.Point(42, 40);
            this.m_check1.Name = "m_check1";
            this.m_check1.Size = new System.Drawing.Size(38, 25);
            this.m_check1.TabIndex = 14;
            this.m_check1.Values.Text = "1";
            this.m_check1.Click += new System.EventHandler(this.m_check1_Click);
            // 
            // m_asdasESRRight
            // 
            this.m_asdasESRRight.Location = new System.Drawing.Point(559, 76);
            this.m_asdasESRRight.Name = "m_asdasESRRight";
            this.m_asdasESRRight.Size = new System.Drawing.Size(79, 18);
            this.m_asdasESRRight.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasESRRight.TabIndex = 13;
            this.m_asdasESRRight.Values.Text = "Very severe";
            // 
            // m_asdasESRLeft
            // 
            this.m_asdasESRLeft.Location = new System.Drawing.Point(47, 76);
            this.m_asdasESRLeft.Name = "m_asdasESRLeft";
            this.m_asdasESRLeft.Size = new System.Drawing.Size(41, 18);
            this.m_asdasESRLeft.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasESRLeft.TabIndex = 12;
            this.m_asdasESRLeft.Values.Text = "None";
            // 
            // m_asdasESRQuestion
            // 
            this.m_asdasESRQuestion.Location = new System.Drawing.Point(19, 12);
            this.m_asdasESRQuestion.Name = "m_asdasESRQuestion";
            this.m_asdasESRQuestion.Size = new System.Drawing.Size(505, 18);
            this.m_asdasESRQuestion.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasESRQuestion.TabIndex = 1;
            this.m_asdasESRQuestion.Values.Text = "1) How would you describe the overall level of AS neck, back or hip pain you have" +
    " had?";
            // 
            // ASDASESRQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASESRQuestion";
            this.Size = new System.Drawing.Size(661, 101);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasESRQuestion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasESRLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasESRRight;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check10;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check9;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check8;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check7;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check2;
    }
}
