using System.Drawing;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Report
{
    partial class RequisitionRpt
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
            kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            reportViewerCtrl1 = new ReportViewerCtrl();
            kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            m_practDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            m_labgrid = new Common.eMedGrid();
            tabPage2 = new System.Windows.Forms.TabPage();
            m_imgGrid = new Common.eMedGrid();
            tabPage3 = new System.Windows.Forms.TabPage();
            m_otherGrid = new Common.eMedGrid();
            patEncView1 = new lab.PatEncView();
            kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            searchControlHeaderDisplay1 = new Common.SearchControlHeaderDisplay();
            buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            m_labSelectALlBT = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            m_radioBTspecs = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            m_otherBTSpecs = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            m_labSpecBT = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel6).BeginInit();
            kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).BeginInit();
            kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).BeginInit();
            kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_practDD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).BeginInit();
            kryptonPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonPanel6);
            kryptonPanel1.Controls.Add(kryptonPanel3);
            kryptonPanel1.Controls.Add(kryptonPanel2);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new Size(975, 780);
            kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel6
            // 
            kryptonPanel6.Controls.Add(reportViewerCtrl1);
            kryptonPanel6.Controls.Add(kryptonHeader1);
            kryptonPanel6.Dock = DockStyle.Fill;
            kryptonPanel6.Location = new Point(370, 171);
            kryptonPanel6.Name = "kryptonPanel6";
            kryptonPanel6.Size = new Size(605, 609);
            kryptonPanel6.TabIndex = 4;
            // 
            // reportViewerCtrl1
            // 
            reportViewerCtrl1.Dock = DockStyle.Fill;
            reportViewerCtrl1.Location = new Point(0, 31);
            reportViewerCtrl1.Name = "reportViewerCtrl1";
            reportViewerCtrl1.Size = new Size(605, 578);
            reportViewerCtrl1.TabIndex = 1;
            // 
            // kryptonHeader1
            // 
            kryptonHeader1.Dock = DockStyle.Top;
            kryptonHeader1.Location = new Point(0, 0);
            kryptonHeader1.Name = "kryptonHeader1";
            // 
            // 
            // 
            kryptonHeader1.Values.Description = "";
            kryptonHeader1.Values.Heading = "Requisition Report";
            kryptonHeader1.Values.Image = null;
            kryptonHeader1.Size = new Size(605, 31);
            kryptonHeader1.TabIndex = 0;
            // 
            // kryptonPanel3
            // 
            kryptonPanel3.Controls.Add(kryptonPanel4);
            kryptonPanel3.Controls.Add(patEncView1);
            kryptonPanel3.Dock = DockStyle.Left;
            kryptonPanel3.Location = new Point(0, 171);
            kryptonPanel3.Name = "kryptonPanel3";
            kryptonPanel3.Size = new Size(370, 609);
            kryptonPanel3.TabIndex = 2;
            // 
            // kryptonPanel4
            // 
            kryptonPanel4.Controls.Add(m_practDD);
            kryptonPanel4.Controls.Add(kryptonButton3);
            kryptonPanel4.Controls.Add(tabControl1);
            kryptonPanel4.Dock = DockStyle.Fill;
            kryptonPanel4.Location = new Point(0, 248);
            kryptonPanel4.Name = "kryptonPanel4";
            kryptonPanel4.Size = new Size(370, 361);
            kryptonPanel4.TabIndex = 3;
            // 
            // m_practDD
            // 
            m_practDD.Dock = DockStyle.Bottom;
            m_practDD.EditValue = "";
            m_practDD.Location = new Point(0, 301);
            m_practDD.Name = "m_practDD";
            m_practDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            m_practDD.Properties.NullText = "[please select practitioner]";
            m_practDD.Properties.View = searchLookUpEdit1View;
            m_practDD.Size = new Size(370, 20);
            m_practDD.TabIndex = 9;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // kryptonButton3
            // 
            kryptonButton3.Dock = DockStyle.Bottom;
            kryptonButton3.Location = new Point(0, 321);
            kryptonButton3.Name = "kryptonButton3";
            kryptonButton3.Size = new Size(370, 40);
            kryptonButton3.TabIndex = 8;
            kryptonButton3.Values.Text = "Generate Report";
            kryptonButton3.Click += HandleGenerateClick;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(370, 361);
            tabControl1.TabIndex = 10;
            tabControl1.SelectedIndexChanged += HandleOnTabChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(m_labgrid);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(362, 335);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "LAB";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // m_labgrid
            // 
            m_labgrid.AddCount = true;
            m_labgrid.Dock = DockStyle.Fill;
            m_labgrid.HeaderText = "";
            m_labgrid.Location = new Point(3, 3);
            m_labgrid.Name = "m_labgrid";
            m_labgrid.NeedsHeader = true;
            m_labgrid.Size = new Size(356, 329);
            m_labgrid.TabIndex = 1;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(m_imgGrid);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(362, 335);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "IMG";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // m_imgGrid
            // 
            m_imgGrid.AddCount = true;
            m_imgGrid.Dock = DockStyle.Fill;
            m_imgGrid.HeaderText = "";
            m_imgGrid.Location = new Point(3, 3);
            m_imgGrid.Name = "m_imgGrid";
            m_imgGrid.NeedsHeader = true;
            m_imgGrid.Size = new Size(356, 329);
            m_imgGrid.TabIndex = 2;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(m_otherGrid);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(362, 335);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "OTHER";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // m_otherGrid
            // 
            m_otherGrid.AddCount = true;
            m_otherGrid.Dock = DockStyle.Fill;
            m_otherGrid.HeaderText = "";
            m_otherGrid.Location = new Point(0, 0);
            m_otherGrid.Name = "m_otherGrid";
            m_otherGrid.NeedsHeader = true;
            m_otherGrid.Size = new Size(362, 335);
            m_otherGrid.TabIndex = 3;
            // 
            // patEncView1
            // 
            patEncView1.AutoScroll = true;
            patEncView1.Dock = DockStyle.Top;
            patEncView1.Location = new Point(0, 0);
            patEncView1.MaximumSize = new Size(0, 250);
            patEncView1.Name = "patEncView1";
            patEncView1.Size = new Size(370, 248);
            patEncView1.TabIndex = 9;
            // 
            // kryptonPanel2
            // 
            kryptonPanel2.Controls.Add(searchControlHeaderDisplay1);
            kryptonPanel2.Dock = DockStyle.Top;
            kryptonPanel2.Location = new Point(0, 0);
            kryptonPanel2.Name = "kryptonPanel2";
            kryptonPanel2.Size = new Size(975, 171);
            kryptonPanel2.TabIndex = 0;
            // 
            // searchControlHeaderDisplay1
            // 
            searchControlHeaderDisplay1.Dock = DockStyle.Fill;
            searchControlHeaderDisplay1.Location = new Point(0, 0);
            searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            searchControlHeaderDisplay1.PatientMaster = null;
            searchControlHeaderDisplay1.Size = new Size(975, 171);
            searchControlHeaderDisplay1.TabIndex = 2;
            // 
            // buttonSpecAny1
            // 
            buttonSpecAny1.ExtraText = "ALL";
            buttonSpecAny1.UniqueName = "83DB93C24E6746EC638B83847675E452";
            // 
            // m_labSelectALlBT
            // 
            m_labSelectALlBT.Text = "ALL";
            m_labSelectALlBT.UniqueName = "C7101355B24B4A3093834F465222FAF3";
            // 
            // m_radioBTspecs
            // 
            m_radioBTspecs.Text = "ALL";
            m_radioBTspecs.UniqueName = "A4AD5DD6B8814153F6A8CC3D2384F304";
            // 
            // m_otherBTSpecs
            // 
            m_otherBTSpecs.Text = "ALL";
            m_otherBTSpecs.UniqueName = "226DBBD88B4E4AC6CAB95D54D84C1208";
            // 
            // m_labSpecBT
            // 
            m_labSpecBT.Text = "ALL";
            m_labSpecBT.UniqueName = "BAD53202CEC34D7CB4975933501B30AF";
            // 
            // RequisitionRpt
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "RequisitionRpt";
            Size = new Size(975, 780);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel6).EndInit();
            kryptonPanel6.ResumeLayout(false);
            kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).EndInit();
            kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).EndInit();
            kryptonPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_practDD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).EndInit();
            kryptonPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private lab.PatEncView patEncView1;
        private Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny m_labSelectALlBT;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny m_radioBTspecs;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny m_otherBTSpecs;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny m_labSpecBT;
        private DevExpress.XtraEditors.SearchLookUpEdit m_practDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Common.eMedGrid m_labgrid;
        private System.Windows.Forms.TabPage tabPage2;
        private Common.eMedGrid m_imgGrid;
        private System.Windows.Forms.TabPage tabPage3;
        private Common.eMedGrid m_otherGrid;
        private ReportViewerCtrl reportViewerCtrl1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
    }
}
