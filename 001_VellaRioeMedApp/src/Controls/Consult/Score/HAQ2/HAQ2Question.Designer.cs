namespace VellaRio.eMedApp.Controls.Consult.Score.HAQ2
{
    partial class HAQ2Question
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
            this.m_three = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_two = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_one = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_zero = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_questionText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_indexText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_three);
            this.kryptonPanel1.Controls.Add(this.m_two);
            this.kryptonPanel1.Controls.Add(this.m_one);
            this.kryptonPanel1.Controls.Add(this.m_zero);
            this.kryptonPanel1.Controls.Add(this.m_questionText);
            this.kryptonPanel1.Controls.Add(this.m_indexText);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(550, 37);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_three
            // 
            this.m_three.Location = new System.Drawing.Point(511, 3);
            this.m_three.Name = "m_three";
            this.m_three.Size = new System.Drawing.Size(36, 25);
            this.m_three.TabIndex = 12;
            this.m_three.Values.Text = "3";
            this.m_three.Click += new System.EventHandler(this.ThreeCLicked);
            // 
            // m_two
            // 
            this.m_two.Location = new System.Drawing.Point(472, 3);
            this.m_two.Name = "m_two";
            this.m_two.Size = new System.Drawing.Size(36, 25);
            this.m_two.TabIndex = 11;
            this.m_two.Values.Text = "2";
            this.m_two.Click += new System.EventHandler(this.TwoCLicked);
            // 
            // m_one
            // 
            this.m_one.Location = new System.Drawing.Point(433, 3);
            this.m_one.Name = "m_one";
            this.m_one.Size = new System.Drawing.Size(36, 25);
            this.m_one.TabIndex = 10;
            this.m_one.Values.Text = "1";
            this.m_one.Click += new System.EventHandler(this.OneClicked);
            // 
            // m_zero
            // 
            this.m_zero.Location = new System.Drawing.Point(395, 3);
            this.m_zero.Name = "m_zero";
            this.m_zero.Size = new System.Drawing.Size(36, 25);
            this.m_zero.TabIndex = 9;
            this.m_zero.Values.Text = "0";
            this.m_zero.Click += new System.EventHandler(this.ZeroClicked);
            // 
            // m_questionText
            // 
            this.m_questionText.Location = new System.Drawing.Point(38, 3);
            this.m_questionText.Name = "m_questionText";
            this.m_questionText.Size = new System.Drawing.Size(95, 20);
            this.m_questionText.TabIndex = 1;
            this.m_questionText.Values.Text = "a long question";
            // 
            // m_indexText
            // 
            this.m_indexText.Location = new System.Drawing.Point(3, 3);
            this.m_indexText.Name = "m_indexText";
            this.m_indexText.Size = new System.Drawing.Size(17, 20);
            this.m_indexText.TabIndex = 0;
            this.m_indexText.Values.Text = "a";
            // 
            // HAQ2Question
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "HAQ2Question";
            this.Size = new System.Drawing.Size(550, 37);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_questionText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_indexText;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_three;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_two;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_one;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_zero;
    }
}
