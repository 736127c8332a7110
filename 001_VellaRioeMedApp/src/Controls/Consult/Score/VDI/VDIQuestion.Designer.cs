namespace VellaRio.eMedApp.Controls.Consult.Score.VDI
{
    partial class VDIQuestion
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
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_yes = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_no = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_question = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_yes);
            this.kryptonPanel1.Controls.Add(this.m_no);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel1.Location = new System.Drawing.Point(292, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(108, 37);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_yes
            // 
            this.m_yes.Location = new System.Drawing.Point(1, 5);
            this.m_yes.Name = "m_yes";
            this.m_yes.Size = new System.Drawing.Size(51, 28);
            this.m_yes.TabIndex = 1;
            this.m_yes.Values.Text = "YES";
            this.m_yes.Click += new System.EventHandler(this.HandleYesClick);
            // 
            // m_no
            // 
            this.m_no.Location = new System.Drawing.Point(57, 5);
            this.m_no.Name = "m_no";
            this.m_no.Size = new System.Drawing.Size(48, 28);
            this.m_no.TabIndex = 0;
            this.m_no.Values.Text = "NO";
            this.m_no.Click += new System.EventHandler(this.HandleNoClick);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.m_question);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(292, 37);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // m_question
            // 
            this.m_question.Location = new System.Drawing.Point(12, 5);
            this.m_question.Name = "m_question";
            this.m_question.Size = new System.Drawing.Size(88, 20);
            this.m_question.TabIndex = 0;
            this.m_question.Values.Text = "kryptonLabel1";
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.m_no);
            this.kryptonCheckSet1.CheckButtons.Add(this.m_yes);
            // 
            // VDIQuestion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "VDIQuestion";
            this.Size = new System.Drawing.Size(400, 37);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_no;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton m_yes;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_question;
    }
}
