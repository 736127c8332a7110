namespace VellaRio.eMedApp.Controls.Consult.Score.BVAS
{
    partial class TotalItemCtl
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
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_newMajor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_persistentMajor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_newMinor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_persistentMinor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_total = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(320, 31);
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Total";
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.m_newMajor);
            this.kryptonPanel1.Controls.Add(this.m_persistentMajor);
            this.kryptonPanel1.Controls.Add(this.m_newMinor);
            this.kryptonPanel1.Controls.Add(this.m_persistentMinor);
            this.kryptonPanel1.Controls.Add(this.m_total);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 31);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(320, 114);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(90, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.Values.Text = "New/Worse";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(180, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.Values.Text = "Persistent";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(10, 30);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel3.Values.Text = "Major (x3)";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(10, 54);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.Values.Text = "Minor (x1)";
            // 
            // m_newMajor
            // 
            this.m_newMajor.Location = new System.Drawing.Point(110, 30);
            this.m_newMajor.Name = "m_newMajor";
            this.m_newMajor.Size = new System.Drawing.Size(40, 20);
            this.m_newMajor.TabIndex = 4;
            this.m_newMajor.Values.Text = "0";
            // 
            // m_persistentMajor
            // 
            this.m_persistentMajor.Location = new System.Drawing.Point(200, 30);
            this.m_persistentMajor.Name = "m_persistentMajor";
            this.m_persistentMajor.Size = new System.Drawing.Size(40, 20);
            this.m_persistentMajor.TabIndex = 5;
            this.m_persistentMajor.Values.Text = "0";
            // 
            // m_newMinor
            // 
            this.m_newMinor.Location = new System.Drawing.Point(110, 54);
            this.m_newMinor.Name = "m_newMinor";
            this.m_newMinor.Size = new System.Drawing.Size(40, 20);
            this.m_newMinor.TabIndex = 6;
            this.m_newMinor.Values.Text = "0";
            // 
            // m_persistentMinor
            // 
            this.m_persistentMinor.Location = new System.Drawing.Point(200, 54);
            this.m_persistentMinor.Name = "m_persistentMinor";
            this.m_persistentMinor.Size = new System.Drawing.Size(40, 20);
            this.m_persistentMinor.TabIndex = 7;
            this.m_persistentMinor.Values.Text = "0";
            // 
            // m_total
            // 
            this.m_total.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.m_total.Location = new System.Drawing.Point(10, 82);
            this.m_total.Name = "m_total";
            this.m_total.Size = new System.Drawing.Size(200, 20);
            this.m_total.TabIndex = 8;
            this.m_total.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_total.Values.Text = "BVAS/WG Score : 0";
            // 
            // TotalItemCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.kryptonHeader1);
            this.Name = "TotalItemCtl";
            this.Size = new System.Drawing.Size(320, 145);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_newMajor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_persistentMajor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_newMinor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_persistentMinor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_total;
    }
}
