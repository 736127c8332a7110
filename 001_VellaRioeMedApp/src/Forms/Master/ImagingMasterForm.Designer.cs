namespace VellaRio.eMedApp.Forms.Master
{
    partial class ImagingMasterForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_AddBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_EditBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_searchCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_imgRad = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_otherRad = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel1.Controls.Add(this.eMedGrid1);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(1095, 525);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.m_AddBT);
            this.kryptonPanel4.Controls.Add(this.m_EditBT);
            this.kryptonPanel4.Controls.Add(this.m_deleteBT);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 453);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(1095, 72);
            this.kryptonPanel4.TabIndex = 70;
            // 
            // m_AddBT
            // 
            this.m_AddBT.Location = new System.Drawing.Point(12, 12);
            this.m_AddBT.Name = "m_AddBT";
            this.m_AddBT.Size = new System.Drawing.Size(161, 48);
            this.m_AddBT.TabIndex = 59;
            this.m_AddBT.Values.Text = "ADD";
            this.m_AddBT.Click += new System.EventHandler(this.HandleAddClick);
            // 
            // m_EditBT
            // 
            this.m_EditBT.Location = new System.Drawing.Point(235, 12);
            this.m_EditBT.Name = "m_EditBT";
            this.m_EditBT.Size = new System.Drawing.Size(158, 48);
            this.m_EditBT.TabIndex = 64;
            this.m_EditBT.Values.Text = "EDIT";
            this.m_EditBT.Click += new System.EventHandler(this.HandleEditClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(456, 12);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(158, 48);
            this.m_deleteBT.TabIndex = 63;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 68);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(1095, 457);
            this.eMedGrid1.TabIndex = 69;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.m_otherRad);
            this.kryptonPanel6.Controls.Add(this.m_imgRad);
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(1095, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.kryptonPanel6.TabIndex = 58;
            // 
            // m_searchCB
            // 
            this.m_searchCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(153, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(377, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(25, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(97, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Imaging Name : ";
            // 
            // m_imgRad
            // 
            this.m_imgRad.Checked = true;
            this.m_imgRad.Location = new System.Drawing.Point(557, 26);
            this.m_imgRad.Name = "m_imgRad";
            this.m_imgRad.Size = new System.Drawing.Size(67, 20);
            this.m_imgRad.TabIndex = 38;
            this.m_imgRad.Values.Text = "Imaging";
            this.m_imgRad.CheckedChanged += new System.EventHandler(this.HandleonImagingClick);
            // 
            // m_otherRad
            // 
            this.m_otherRad.Location = new System.Drawing.Point(630, 27);
            this.m_otherRad.Name = "m_otherRad";
            this.m_otherRad.Size = new System.Drawing.Size(54, 20);
            this.m_otherRad.TabIndex = 39;
            this.m_otherRad.Values.Text = "Other";
            this.m_otherRad.CheckedChanged += new System.EventHandler(this.HandleOnRadClick);
            // 
            // ImagingMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 525);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ImagingMasterForm";
            this.Text = "ImagingMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_searchCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private VellaRio.eMedApp.Controls.Common.eMedGrid eMedGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_AddBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_EditBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_otherRad;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_imgRad;
    }
}
