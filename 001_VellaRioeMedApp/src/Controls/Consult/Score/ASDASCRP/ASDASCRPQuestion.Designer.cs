namespace VellaRio.eMedApp.Controls.Consult.Score.ASDASCRP
{
    partial class ASDASCRPQuestion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.m_asdasCRPRight = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_asdasCRPLeft = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_asdasCRPQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_check0 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_check0);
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
            this.kryptonPanel1.Controls.Add(this.m_asdasCRPRight);
            this.kryptonPanel1.Controls.Add(this.m_asdasCRPLeft);
            this.kryptonPanel1.Controls.Add(this.m_asdasCRPQuestion);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(614, 105);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_check10
            // 
            this.m_check10.Location = new System.Drawing.Point(450, 31);
            this.m_check10.Name = "m_check10";
            this.m_check10.Size = new System.Drawing.Size(35, 25);
            this.m_check10.TabIndex = 17;
            this.m_check10.Values.Text = "10";
            this.m_check10.Click += new System.EventHandler(this.Mcheck10Click);
            // 
            // m_check9
            // 
            this.m_check9.Location = new System.Drawing.Point(409, 31);
            this.m_check9.Name = "m_check9";
            this.m_check9.Size = new System.Drawing.Size(35, 25);
            this.m_check9.TabIndex = 16;
            this.m_check9.Values.Text = "9";
            this.m_check9.Click += new System.EventHandler(this.Mcheck9Click);
            // 
            // m_check8
            // 
            this.m_check8.Location = new System.Drawing.Point(368, 31);
            this.m_check8.Name = "m_check8";
            this.m_check8.Size = new System.Drawing.Size(35, 25);
            this.m_check8.TabIndex = 15;
            this.m_check8.Values.Text = "8";
            this.m_check8.Click += new System.EventHandler(this.Mcheck8Click);
            // 
            // m_check7
            // 
            this.m_check7.Location = new System.Drawing.Point(327, 31);
            this.m_check7.Name = "m_check7";
            this.m_check7.Size = new System.Drawing.Size(35, 25);
            this.m_check7.TabIndex = 14;
            this.m_check7.Values.Text = "7";
            this.m_check7.Click += new System.EventHandler(this.Mcheck7Click);
            // 
            // m_check6
            // 
            this.m_check6.Location = new System.Drawing.Point(286, 31);
            this.m_check6.Name = "m_check6";
            this.m_check6.Size = new System.Drawing.Size(35, 25);
            this.m_check6.TabIndex = 13;
            this.m_check6.Values.Text = "6";
            this.m_check6.Click += new System.EventHandler(this.Mcheck6Click);
            // 
            // m_check5
            // 
            this.m_check5.Location = new System.Drawing.Point(245, 31);
            this.m_check5.Name = "m_check5";
            this.m_check5.Size = new System.Drawing.Size(35, 25);
            this.m_check5.TabIndex = 12;
            this.m_check5.Values.Text = "5";
            this.m_check5.Click += new System.EventHandler(this.Mcheck5Click);
            // 
            // m_check4
            // 
            this.m_check4.Location = new System.Drawing.Point(204, 31);
            this.m_check4.Name = "m_check4";
            this.m_check4.Size = new System.Drawing.Size(35, 25);
            this.m_check4.TabIndex = 11;
            this.m_check4.Values.Text = "4";
            this.m_check4.Click += new System.EventHandler(this.Mcheck4Click);
            // 
            // m_check3
            // 
            this.m_check3.Location = new System.Drawing.Point(163, 31);
            this.m_check3.Name = "m_check3";
            this.m_check3.Size = new System.Drawing.Size(35, 25);
            this.m_check3.TabIndex = 10;
            this.m_check3.Values.Text = "3";
            this.m_check3.Click += new System.EventHandler(this.Mcheck3Click);
            // 
            // m_check2
            // 
            this.m_check2.Location = new System.Drawing.Point(122, 31);
            this.m_check2.Name = "m_check2";
            this.m_check2.Size = new System.Drawing.Size(35, 25);
            this.m_check2.TabIndex = 9;
            this.m_check2.Values.Text = "2";
            this.m_check2.Click += new System.EventHandler(this.Mcheck2Click);
            // 
            // m_check1
            // 
            this.m_check1.Location = new System.Drawing.Point(81, 31);
            this.m_check1.Name = "m_check1";
            this.m_check1.Size = new System.Drawing.Size(35, 25);
            this.m_check1.TabIndex = 8;
            this.m_check1.Values.Text = "1";
            this.m_check1.Click += new System.EventHandler(this.Mcheck1Click);
            // 
            // m_asdasCRPRight
            // 
            this.m_asdasCRPRight.Location = new System.Drawing.Point(512, 65);
            this.m_asdasCRPRight.Name = "m_asdasCRPRight";
            this.m_asdasCRPRight.Size = new System.Drawing.Size(79, 18);
            this.m_asdasCRPRight.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasCRPRight.TabIndex = 7;
            this.m_asdasCRPRight.Values.Text = "Very severe";
            // 
            // m_asdasCRPLeft
            // 
            this.m_asdasCRPLeft.Location = new System.Drawing.Point(17, 65);
            this.m_asdasCRPLeft.Name = "m_asdasCRPLeft";
            this.m_asdasCRPLeft.Size = new System.Drawing.Size(41, 18);
            this.m_asdasCRPLeft.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasCRPLeft.TabIndex = 6;
            this.m_asdasCRPLeft.Values.Text = "None";
            // 
            // m_asdasCRPQuestion
            // 
            this.m_asdasCRPQuestion.Location = new System.Drawing.Point(12, 6);
            this.m_asdasCRPQuestion.Name = "m_asdasCRPQuestion";
            this.m_asdasCRPQuestion.Size = new System.Drawing.Size(505, 18);
            this.m_asdasCRPQuestion.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_asdasCRPQuestion.TabIndex = 0;
            this.m_asdasCRPQuestion.Values.Text = "1) How would you describe the overall level of AS neck, back or hip pain you have had?";
            // 
            // m_check0
            // 
            this.m_check0.Location = new System.Drawing.Point(40, 31);
            this.m_check0.Name = "m_check0";
            this.m_check0.Size = new System.Drawing.Size(35, 25);
            this.m_check0.TabIndex = 18;
            this.m_check0.Values.Text = "0";
            this.m_check0.Click += new System.EventHandler(this.Mcheck0Click);
            // 
            // ASDASCRPQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ASDASCRPQuestion";
            this.Size = new System.Drawing.Size(614, 105);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasCRPQuestion;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasCRPRight;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_asdasCRPLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check10;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check9;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check8;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check7;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check5;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_check0;
    }
}
