namespace VellaRio.eMedApp.Controls.Report.lab
{
    partial class LabReplyPatCtrl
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
            this.m_reportPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_leftBottomPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_practDD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.patEncView1 = new VellaRio.eMedApp.Controls.Report.lab.PatEncView();
            this.searchControlHeaderDisplay1 = new VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_reportPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).BeginInit();
            this.m_leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftBottomPanel)).BeginInit();
            this.m_leftBottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_practDD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_reportPanel);
            this.kryptonPanel1.Controls.Add(this.m_leftPanel);
            this.kryptonPanel1.Controls.Add(this.searchControlHeaderDisplay1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(903, 644);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_reportPanel
            // 
            this.m_reportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_reportPanel.Location = new System.Drawing.Point(298, 171);
            this.m_reportPanel.Name = "m_reportPanel";
            this.m_reportPanel.Size = new System.Drawing.Size(605, 473);
            this.m_reportPanel.TabIndex = 3;
            // 
            // m_leftPanel
            // 
            this.m_leftPanel.Controls.Add(this.patEncView1);
            this.m_leftPanel.Controls.Add(this.m_leftBottomPanel);
            this.m_leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftPanel.Location = new System.Drawing.Point(0, 171);
            this.m_leftPanel.Name = "m_leftPanel";
            this.m_leftPanel.Size = new System.Drawing.Size(298, 473);
            this.m_leftPanel.TabIndex = 2;
            // 
            // m_leftBottomPanel
            // 
            this.m_leftBottomPanel.Controls.Add(this.kryptonButton1);
            this.m_leftBottomPanel.Controls.Add(this.m_practDD);
            this.m_leftBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_leftBottomPanel.Location = new System.Drawing.Point(0, 373);
            this.m_leftBottomPanel.Name = "m_leftBottomPanel";
            this.m_leftBottomPanel.Size = new System.Drawing.Size(298, 100);
            this.m_leftBottomPanel.TabIndex = 0;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonButton1.Location = new System.Drawing.Point(0, 20);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(298, 47);
            this.kryptonButton1.TabIndex = 7;
            this.kryptonButton1.Values.Text = "GENERATE REPORT";
            this.kryptonButton1.Click += new System.EventHandler(this.HandleLoadResport);
            // 
            // m_practDD
            // 
            this.m_practDD.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_practDD.EditValue = "";
            this.m_practDD.Location = new System.Drawing.Point(0, 0);
            this.m_practDD.Name = "m_practDD";
            this.m_practDD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_practDD.Properties.NullText = "[please select practitioner]";
            this.m_practDD.Properties.View = this.searchLookUpEdit1View;
            this.m_practDD.Size = new System.Drawing.Size(298, 20);
            this.m_practDD.TabIndex = 6;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // patEncView1
            // 
            this.patEncView1.AutoScroll = true;
            this.patEncView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patEncView1.Location = new System.Drawing.Point(0, 0);
            this.patEncView1.Name = "patEncView1";
            this.patEncView1.Size = new System.Drawing.Size(298, 373);
            this.patEncView1.TabIndex = 1;
            // 
            // searchControlHeaderDisplay1
            // 
            this.searchControlHeaderDisplay1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControlHeaderDisplay1.Location = new System.Drawing.Point(0, 0);
            this.searchControlHeaderDisplay1.Name = "searchControlHeaderDisplay1";
            this.searchControlHeaderDisplay1.PatientMaster = null;
            this.searchControlHeaderDisplay1.Size = new System.Drawing.Size(903, 171);
            this.searchControlHeaderDisplay1.TabIndex = 1;
            // 
            // LabReplyPatCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "LabReplyPatCtrl";
            this.Size = new System.Drawing.Size(903, 644);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_reportPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftPanel)).EndInit();
            this.m_leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftBottomPanel)).EndInit();
            this.m_leftBottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_practDD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private VellaRio.eMedApp.Controls.Common.SearchControlHeaderDisplay searchControlHeaderDisplay1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_leftBottomPanel;
        private PatEncView patEncView1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel m_reportPanel;
        private System.Windows.Forms.UserControl reportCtr;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private DevExpress.XtraEditors.SearchLookUpEdit m_practDD;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    }
}
