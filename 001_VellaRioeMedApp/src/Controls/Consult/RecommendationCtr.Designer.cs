using VellaRio.eMedApp.Controls.Common;

namespace VellaRio.eMedApp.Controls.Consult
{
    partial class RecommendationCtr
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
            this.m_lastEncBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_editBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_editBT);
            this.kryptonPanel1.Controls.Add(this.m_lastEncBT);
            this.kryptonPanel1.Controls.Add(this.kryptonButton5);
            this.kryptonPanel1.Controls.Add(this.kryptonButton4);
            this.kryptonPanel1.Controls.Add(this.kryptonButton3);
            this.kryptonPanel1.Controls.Add(this.kryptonButton2);
            this.kryptonPanel1.Controls.Add(this.kryptonButton1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 337);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(678, 66);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_lastEncBT
            // 
            this.m_lastEncBT.Location = new System.Drawing.Point(349, 14);
            this.m_lastEncBT.Name = "m_lastEncBT";
            this.m_lastEncBT.Size = new System.Drawing.Size(140, 41);
            this.m_lastEncBT.TabIndex = 5;
            this.m_lastEncBT.Values.Text = "LAST ENCOUNTER";
            this.m_lastEncBT.Click += new System.EventHandler(this.HandleLastEncounterClick);
            // 
            // kryptonButton5
            // 
            this.kryptonButton5.Location = new System.Drawing.Point(605, 13);
            this.kryptonButton5.Name = "kryptonButton5";
            this.kryptonButton5.Size = new System.Drawing.Size(51, 41);
            this.kryptonButton5.TabIndex = 4;
            this.kryptonButton5.Values.Text = "DOWN";
            this.kryptonButton5.Click += new System.EventHandler(this.HandleDownClick);
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.Location = new System.Drawing.Point(549, 13);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(48, 41);
            this.kryptonButton4.TabIndex = 3;
            this.kryptonButton4.Values.Text = "UP";
            this.kryptonButton4.Click += new System.EventHandler(this.HandleUpClick);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(233, 14);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(95, 41);
            this.kryptonButton3.TabIndex = 2;
            this.kryptonButton3.Values.Text = "DELETE ALL";
            this.kryptonButton3.Click += new System.EventHandler(this.HandleDeletAllClick);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Location = new System.Drawing.Point(123, 14);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(95, 41);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "DELETE";
            this.kryptonButton2.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(22, 14);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(95, 41);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "ADD";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleAddClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.AutoScroll = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(678, 337);
            this.eMedGrid1.TabIndex = 1;
            // 
            // m_editBT
            // 
            this.m_editBT.Location = new System.Drawing.Point(495, 14);
            this.m_editBT.Name = "m_editBT";
            this.m_editBT.Size = new System.Drawing.Size(48, 41);
            this.m_editBT.TabIndex = 6;
            this.m_editBT.Values.Text = "EDIT";
            this.m_editBT.Click += new System.EventHandler(this.HandleEditClick);
            // 
            // RecommendationCtr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "RecommendationCtr";
            this.Size = new System.Drawing.Size(678, 403);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_lastEncBT;
		private ComponentFactory.Krypton.Toolkit.KryptonButton m_editBT;
	}
}
