namespace VellaRio.eMedApp.Forms.Others
{
    partial class AddRecommendationForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_searchTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_bottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_freeTextTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_okBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).BeginInit();
            this.m_topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).BeginInit();
            this.m_bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.kryptonLabel1);
            this.m_topPanel.Controls.Add(this.m_searchTB);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 0);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Size = new System.Drawing.Size(684, 36);
            this.m_topPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(52, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Search :";
            // 
            // m_searchTB
            // 
            this.m_searchTB.Location = new System.Drawing.Point(80, 8);
            this.m_searchTB.Name = "m_searchTB";
            this.m_searchTB.Size = new System.Drawing.Size(300, 20);
            this.m_searchTB.TabIndex = 1;
            this.m_searchTB.TextChanged += new System.EventHandler(this.HandleSearchChanged);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "Recommendations : ";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 36);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(684, 335);
            this.eMedGrid1.TabIndex = 2;
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.kryptonLabel2);
            this.m_bottomPanel.Controls.Add(this.m_freeTextTB);
            this.m_bottomPanel.Controls.Add(this.m_okBT);
            this.m_bottomPanel.Controls.Add(this.m_cancelBT);
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 371);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Size = new System.Drawing.Size(684, 110);
            this.m_bottomPanel.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "Free text :";
            // 
            // m_freeTextTB
            // 
            this.m_freeTextTB.Location = new System.Drawing.Point(90, 8);
            this.m_freeTextTB.Multiline = true;
            this.m_freeTextTB.Name = "m_freeTextTB";
            this.m_freeTextTB.Size = new System.Drawing.Size(582, 60);
            this.m_freeTextTB.TabIndex = 1;
            // 
            // m_okBT
            // 
            this.m_okBT.Location = new System.Drawing.Point(486, 76);
            this.m_okBT.Name = "m_okBT";
            this.m_okBT.Size = new System.Drawing.Size(90, 25);
            this.m_okBT.TabIndex = 2;
            this.m_okBT.Values.Text = "OK";
            this.m_okBT.Click += new System.EventHandler(this.HandleOkClick);
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.Location = new System.Drawing.Point(582, 76);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(90, 25);
            this.m_cancelBT.TabIndex = 3;
            this.m_cancelBT.Values.Text = "Cancel";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // AddRecommendationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 481);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.m_bottomPanel);
            this.Controls.Add(this.m_topPanel);
            this.Name = "AddRecommendationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Recommendations";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_topPanel)).EndInit();
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_bottomPanel)).EndInit();
            this.m_bottomPanel.ResumeLayout(false);
            this.m_bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_topPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_searchTB;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_bottomPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_freeTextTB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_okBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_cancelBT;
    }
}
