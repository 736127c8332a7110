using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Consult
{
    partial class GroupCntBase
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_recordHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_gridPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_grpHeader = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.m_optionsPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_lastEncBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_viewDetailsBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_optAddBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_addendumGB = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_addendumTB = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_hindi = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_english = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.m_quickEntryBT = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).BeginInit();
            this.m_headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_recordHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_recordHeader.Panel)).BeginInit();
            this.m_recordHeader.Panel.SuspendLayout();
            this.m_recordHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grpHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grpHeader.Panel)).BeginInit();
            this.m_grpHeader.Panel.SuspendLayout();
            this.m_grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_optionsPanel)).BeginInit();
            this.m_optionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_addendumGB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_addendumGB.Panel)).BeginInit();
            this.m_addendumGB.Panel.SuspendLayout();
            this.m_addendumGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_headerPanel
            // 
            this.m_headerPanel.Controls.Add(this.m_recordHeader);
            this.m_headerPanel.Controls.Add(this.m_grpHeader);
            this.m_headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_headerPanel.Location = new System.Drawing.Point(0, 0);
            this.m_headerPanel.Name = "m_headerPanel";
            this.m_headerPanel.Size = new System.Drawing.Size(713, 364);
            this.m_headerPanel.TabIndex = 7;
            // 
            // m_recordHeader
            // 
            this.m_recordHeader.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.m_quickEntryBT});
            this.m_recordHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_recordHeader.Location = new System.Drawing.Point(182, 0);
            this.m_recordHeader.Name = "m_recordHeader";
            // 
            // m_recordHeader.Panel
            // 
            this.m_recordHeader.Panel.Controls.Add(this.eMedGrid1);
            this.m_recordHeader.Panel.Controls.Add(this.m_gridPanel);
            this.m_recordHeader.Size = new System.Drawing.Size(531, 364);
            this.m_recordHeader.TabIndex = 2;
            this.m_recordHeader.ValuesPrimary.Heading = "Record Information";
            this.m_recordHeader.ValuesPrimary.Image = null;
            this.m_recordHeader.ValuesSecondary.Heading = "";
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(529, 246);
            this.eMedGrid1.TabIndex = 2;
            // 
            // m_gridPanel
            // 
            this.m_gridPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_gridPanel.Location = new System.Drawing.Point(0, 246);
            this.m_gridPanel.Name = "m_gridPanel";
            this.m_gridPanel.Size = new System.Drawing.Size(529, 83);
            this.m_gridPanel.TabIndex = 1;
            this.m_gridPanel.Visible = false;
            // 
            // m_grpHeader
            // 
            this.m_grpHeader.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_grpHeader.Location = new System.Drawing.Point(0, 0);
            this.m_grpHeader.Name = "m_grpHeader";
            // 
            // m_grpHeader.Panel
            // 
            this.m_grpHeader.Panel.Controls.Add(this.treeView1);
            this.m_grpHeader.Size = new System.Drawing.Size(182, 364);
            this.m_grpHeader.TabIndex = 1;
            this.m_grpHeader.ValuesPrimary.Heading = "Group Header";
            this.m_grpHeader.ValuesPrimary.Image = null;
            this.m_grpHeader.ValuesSecondary.Heading = "";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 329);
            this.treeView1.TabIndex = 0;
            // 
            // m_optionsPanel
            // 
            this.m_optionsPanel.Controls.Add(this.m_lastEncBT);
            this.m_optionsPanel.Controls.Add(this.m_viewDetailsBT);
            this.m_optionsPanel.Controls.Add(this.m_optAddBT);
            this.m_optionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_optionsPanel.Location = new System.Drawing.Point(0, 364);
            this.m_optionsPanel.Name = "m_optionsPanel";
            this.m_optionsPanel.Size = new System.Drawing.Size(713, 43);
            this.m_optionsPanel.TabIndex = 6;
            // 
            // m_lastEncBT
            // 
            this.m_lastEncBT.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_lastEncBT.Location = new System.Drawing.Point(550, 0);
            this.m_lastEncBT.Name = "m_lastEncBT";
            this.m_lastEncBT.Size = new System.Drawing.Size(163, 43);
            this.m_lastEncBT.TabIndex = 2;
            this.m_lastEncBT.Values.Text = "LAST ENCOUNTER";
            this.m_lastEncBT.Visible = false;
            // 
            // m_viewDetailsBT
            // 
            this.m_viewDetailsBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_viewDetailsBT.Location = new System.Drawing.Point(163, 0);
            this.m_viewDetailsBT.Name = "m_viewDetailsBT";
            this.m_viewDetailsBT.Size = new System.Drawing.Size(163, 43);
            this.m_viewDetailsBT.TabIndex = 1;
            this.m_viewDetailsBT.Values.Text = "VIEW DETAILS";
            // 
            // m_optAddBT
            // 
            this.m_optAddBT.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_optAddBT.Location = new System.Drawing.Point(0, 0);
            this.m_optAddBT.Name = "m_optAddBT";
            this.m_optAddBT.Size = new System.Drawing.Size(163, 43);
            this.m_optAddBT.TabIndex = 0;
            this.m_optAddBT.Values.Text = "ADD";
            // 
            // m_addendumGB
            // 
            this.m_addendumGB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_addendumGB.Location = new System.Drawing.Point(0, 407);
            this.m_addendumGB.Name = "m_addendumGB";
            // 
            // m_addendumGB.Panel
            // 
            this.m_addendumGB.Panel.Controls.Add(this.m_addendumTB);
            this.m_addendumGB.Panel.Controls.Add(this.kryptonPanel1);
            this.m_addendumGB.Size = new System.Drawing.Size(713, 65);
            this.m_addendumGB.TabIndex = 5;
            this.m_addendumGB.Text = "Addendum";
            this.m_addendumGB.Values.Heading = "Addendum";
            // 
            // m_addendumTB
            // 
            this.m_addendumTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_addendumTB.Location = new System.Drawing.Point(0, 0);
            this.m_addendumTB.Name = "m_addendumTB";
            this.m_addendumTB.Size = new System.Drawing.Size(609, 41);
            this.m_addendumTB.TabIndex = 4;
            this.m_addendumTB.Text = "";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_hindi);
            this.kryptonPanel1.Controls.Add(this.m_english);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel1.Location = new System.Drawing.Point(609, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(100, 41);
            this.kryptonPanel1.TabIndex = 3;
            this.kryptonPanel1.Visible = false;
            // 
            // m_hindi
            // 
            this.m_hindi.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_hindi.Location = new System.Drawing.Point(3, 0);
            this.m_hindi.Name = "m_hindi";
            this.m_hindi.Size = new System.Drawing.Size(47, 41);
            this.m_hindi.TabIndex = 1;
            this.m_hindi.Values.Text = "H";
            this.m_hindi.Click += new System.EventHandler(this.HandleHindiClick);
            // 
            // m_english
            // 
            this.m_english.Checked = true;
            this.m_english.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_english.Location = new System.Drawing.Point(50, 0);
            this.m_english.Name = "m_english";
            this.m_english.Size = new System.Drawing.Size(50, 41);
            this.m_english.TabIndex = 0;
            this.m_english.Values.Text = "E";
            this.m_english.Click += new System.EventHandler(this.HandleEnglishClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_saveBT.Location = new System.Drawing.Point(0, 472);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(713, 40);
            this.m_saveBT.TabIndex = 1;
            this.m_saveBT.Values.Text = "SAVE";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // m_quickEntryBT
            // 
            this.m_quickEntryBT.Text = "Quick Entry";
            this.m_quickEntryBT.UniqueName = "0F85F5C8C98E4F08A180AB636406B9B9";
            this.m_quickEntryBT.Click += new System.EventHandler(this.HandleQuickEntry);
            // 
            // GroupCntBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_headerPanel);
            this.Controls.Add(this.m_optionsPanel);
            this.Controls.Add(this.m_addendumGB);
            this.Controls.Add(this.m_saveBT);
            this.Name = "GroupCntBase";
            this.Size = new System.Drawing.Size(713, 512);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerPanel)).EndInit();
            this.m_headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_recordHeader.Panel)).EndInit();
            this.m_recordHeader.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_recordHeader)).EndInit();
            this.m_recordHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_grpHeader.Panel)).EndInit();
            this.m_grpHeader.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_grpHeader)).EndInit();
            this.m_grpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_optionsPanel)).EndInit();
            this.m_optionsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_addendumGB.Panel)).EndInit();
            this.m_addendumGB.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_addendumGB)).EndInit();
            this.m_addendumGB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
