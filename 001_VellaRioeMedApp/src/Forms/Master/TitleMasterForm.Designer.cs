namespace VellaRio.eMedApp.Forms.Master
{
    partial class TitleMasterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_sexCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_titleCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_titleLB;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_saveBT;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;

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
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_sexCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_titleCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_titleLB = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_sexCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.m_deleteBT);
            this.kryptonPanel.Controls.Add(this.m_saveBT);
            this.kryptonPanel.Controls.Add(this.m_sexCB);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.m_titleCodeTB);
            this.kryptonPanel.Controls.Add(this.m_titleLB);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(603, 51);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(434, 12);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(70, 25);
            this.m_deleteBT.TabIndex = 9;
            this.m_deleteBT.Values.Text = "Delete";
            this.m_deleteBT.Visible = false;
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(351, 12);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(77, 25);
            this.m_saveBT.TabIndex = 8;
            this.m_saveBT.Values.Text = "Save";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_sexCB
            // 
            this.m_sexCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_sexCB.DropDownWidth = 121;
            this.m_sexCB.Location = new System.Drawing.Point(224, 12);
            this.m_sexCB.Name = "m_sexCB";
            this.m_sexCB.Size = new System.Drawing.Size(121, 22);
            this.m_sexCB.TabIndex = 7;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(185, 12);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(33, 19);
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "Sex : ";
            // 
            // m_titleCodeTB
            // 
            this.m_titleCodeTB.Location = new System.Drawing.Point(64, 12);
            this.m_titleCodeTB.Name = "m_titleCodeTB";
            this.m_titleCodeTB.Size = new System.Drawing.Size(100, 22);
            this.m_titleCodeTB.TabIndex = 5;
            // 
            // m_titleLB
            // 
            this.m_titleLB.Location = new System.Drawing.Point(13, 12);
            this.m_titleLB.Name = "m_titleLB";
            this.m_titleLB.Size = new System.Drawing.Size(37, 19);
            this.m_titleLB.TabIndex = 4;
            this.m_titleLB.Values.Text = "Title : ";
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 51);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(603, 158);
            this.eMedGrid1.TabIndex = 1;
            // 
            // TitleMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 209);
            this.Controls.Add(this.eMedGrid1);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "TitleMasterForm";
            this.Text = "TitleMaster";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_sexCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
