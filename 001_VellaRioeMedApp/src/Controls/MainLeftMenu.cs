/*
 * Left-hand navigation control: check buttons in the lower pane switch the upper pane between
 * section menus, and a header button collapses the control to a narrow strip. Each click handler
 * builds or reuses a section menu and passes it, with a header string, to ShowControl. ShowControl
 * uses that header to tell whether the section is already shown; if not, it swaps the pane
 * content, resets the main form's right panel and initialises the new menu. Init shows the
 * consultant section, matching the button checked in the designer.
 */
using System;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Reception;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls
{
    public class MainLeftMenu : System.Windows.Forms.UserControl
    {
        private VellaRio.eMedApp.Controls.Consult.ConsultMenu _consultMenu;
        private VellaRio.eMedApp.Controls.Report.ReportLeftMenu _reportMenu;
        private ReceptionLeftMenu _reception;

        /// <summary>
        /// Header of the section now shown; null until the first ShowControl call, so that first
        /// call never counts as a repeat.
        /// </summary>
        private string _prevHeader = null;
        private System.ComponentModel.IContainer components = null;

        public MainLeftMenu()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Collapsed puts the header on the left edge at 30 pixels wide; expanded restores a top
        /// header at 200 pixels.
        /// </summary>
        private void HandleOnLeftRightClick(object sender, EventArgs e)
        {
            this.m_headerGroup.Collapsed = !this.m_headerGroup.Collapsed;
            if (this.m_headerGroup.Collapsed)
            {
                this.m_headerGroup.HeaderPositionPrimary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
                this.Width = 30;
            }
            else
            {
                this.m_headerGroup.HeaderPositionPrimary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
                this.Width = 200;
            }
        }

        private void HandleConsultClick(object sender, EventArgs e)
        {
            // Cached and rebuilt only when missing or disposed, so returning to this section
            // reuses the same instance and its state.
            if (_consultMenu == null || _consultMenu.IsDisposed)
            {
                _consultMenu = new VellaRio.eMedApp.Controls.Consult.ConsultMenu();
            }

            this.ShowControl(_consultMenu, "Consultant");
        }

        private void HandleReportDataClick(object sender, EventArgs e)
        {
            if (_reportMenu == null || _reportMenu.IsDisposed)
            {
                _reportMenu = new VellaRio.eMedApp.Controls.Report.ReportLeftMenu();
            }

            this.ShowControl(_reportMenu, "Reports");
        }

        private void HandleReceptionClick(object sender, EventArgs e)
        {
            if (_reception == null || _reception.IsDisposed)
            {
                _reception = new ReceptionLeftMenu();
            }

            this.ShowControl(_reception, "Reception");

        }

        private void HandleAccountClick(object sender, EventArgs e)
        {
            // Built fresh on every click and kept in no field, so DisposeAll does not reach it.
            var m = new Account.AccountLeftMenu();
            this.ShowControl(m, "Account");
        }
        /// <summary>
        /// Needs the main form in eMedContext to exist, because ShowControl writes to it.
        /// </summary>
        public void Init()
        {
            HandleConsultClick(null, null);
        }

        private void ShowControl(System.Windows.Forms.Control cnt, string header)
        {
            // A repeat click on the shown section only clears the status message and leaves the
            // menu and right panel as they are.
            if (_prevHeader == header)
            {
                eMedContext.GetContext().MainForm.WriteMessage("");
                return;
            }
            _prevHeader = header;
            this.m_headerGroup.Text = header;
            cnt.Dock = System.Windows.Forms.DockStyle.Fill;
            // Layout is suspended across the clear and add so the pane lays out once with the new
            // filled control.
            this.m_mainContainer.Panel1.SuspendLayout();
            this.m_mainContainer.Panel1.Controls.Clear();
            this.m_mainContainer.Panel1.Controls.Add(cnt);
            this.m_mainContainer.Panel1.ResumeLayout();
            // The right panel is reset before the menu's Init and HandleDefaultMenu run, so either
            // of them can replace it.
            eMedContext.GetContext().MainForm.ChangeRightPanel(new DefRightCtl());

            // A menu may implement both interfaces; Init then runs before HandleDefaultMenu.
            if (cnt is IeMedControl)
            {
                IeMedControl c = cnt as IeMedControl;
                c.Init();
            }
            if (cnt is IEmedMainMenu)
            {
                IEmedMainMenu c = cnt as IEmedMainMenu;
                c.HandleDefaultMenu();
            }
            eMedContext.GetContext().MainForm.WriteMessage("");

        }


        private void DisposeAll()
        {
            DisposeCtrl(this._consultMenu);
            DisposeCtrl(this._reportMenu);
            DisposeCtrl(_reception);
        }

        private void DisposeCtrl(IDisposable cnt)
        {
            // Exceptions are swallowed so that one failing menu does not stop the others or the
            // base Dispose. Nulling cnt only clears the parameter, so the fields still hold
            // disposed instances, which the IsDisposed checks in the click handlers handle.
            try
            {
                if (cnt == null) return;
                eMedAppData.Helpers.WindowHandleHelper.ClearControl(cnt, false);
                cnt.Dispose();
                cnt = null;
            }
            catch (Exception) { }
        }



        protected override void Dispose(bool disposing)
        {
            // Runs whatever the value of disposing.
            DisposeAll();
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
            this.m_headerGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_collapseHeaderSpecs = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_mainContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerGroup)).BeginInit();
            this.m_headerGroup.Panel.SuspendLayout();
            this.m_headerGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainContainer)).BeginInit();
            this.m_mainContainer.Panel2.SuspendLayout();
            this.m_mainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_headerGroup
            // 
            this.m_headerGroup.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.m_collapseHeaderSpecs});
            this.m_headerGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_headerGroup.Location = new System.Drawing.Point(0, 0);
            this.m_headerGroup.Name = "m_headerGroup";
            // 
            // m_headerGroup.Panel
            // 
            this.m_headerGroup.Panel.Controls.Add(this.kryptonPanel1);
            this.m_headerGroup.Size = new System.Drawing.Size(178, 401);
            this.m_headerGroup.TabIndex = 0;
            this.m_headerGroup.ValuesPrimary.Image = null;
            this.m_headerGroup.ValuesSecondary.Heading = "";
            // 
            // m_collapseHeaderSpecs
            // 
            this.m_collapseHeaderSpecs.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.ArrowLeft;
            this.m_collapseHeaderSpecs.UniqueName = "BB4DF15200664B78AAA1AAE49CB57CCB";
            this.m_collapseHeaderSpecs.Click += new System.EventHandler(this.HandleOnLeftRightClick);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_mainContainer);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(176, 366);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_mainContainer
            // 
            this.m_mainContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_mainContainer.Location = new System.Drawing.Point(0, 0);
            this.m_mainContainer.Name = "m_mainContainer";
            this.m_mainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // m_mainContainer.Panel2
            // 
            this.m_mainContainer.Panel2.Controls.Add(this.kryptonCheckButton3);
            this.m_mainContainer.Panel2.Controls.Add(this.kryptonCheckButton2);
            this.m_mainContainer.Panel2.Controls.Add(this.kryptonCheckButton1);
            this.m_mainContainer.Panel2.Controls.Add(this.kryptonCheckButton4);
            this.m_mainContainer.Panel2MinSize = 120;
            this.m_mainContainer.Size = new System.Drawing.Size(176, 366);
            this.m_mainContainer.SplitterDistance = 198;
            this.m_mainContainer.TabIndex = 0;
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Checked = true;
            this.kryptonCheckButton3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonCheckButton3.Location = new System.Drawing.Point(0, 3);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.Size = new System.Drawing.Size(176, 40);
            this.kryptonCheckButton3.StateCommon.Content.AdjacentGap = 20;
            this.kryptonCheckButton3.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton3.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton3.TabIndex = 10;
            this.kryptonCheckButton3.Values.Image = global::VellaRio.eMedApp.Properties.Resources.consult2;
            this.kryptonCheckButton3.Values.Text = "CONSULTANT";
            this.kryptonCheckButton3.Click += new System.EventHandler(this.HandleConsultClick);
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonCheckButton2.Location = new System.Drawing.Point(0, 43);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(176, 40);
            this.kryptonCheckButton2.StateCommon.Content.AdjacentGap = 20;
            this.kryptonCheckButton2.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton2.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton2.TabIndex = 9;
            this.kryptonCheckButton2.Values.Image = global::VellaRio.eMedApp.Properties.Resources.femalePatetient;
            this.kryptonCheckButton2.Values.Text = "RECEPTION";
            this.kryptonCheckButton2.Click += new System.EventHandler(this.HandleReceptionClick);
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonCheckButton1.Location = new System.Drawing.Point(0, 83);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(176, 40);
            this.kryptonCheckButton1.StateCommon.Content.AdjacentGap = 20;
            this.kryptonCheckButton1.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton1.TabIndex = 8;
            this.kryptonCheckButton1.Values.Image = global::VellaRio.eMedApp.Properties.Resources.report1;
            this.kryptonCheckButton1.Values.Text = "REPORT";
            this.kryptonCheckButton1.Click += new System.EventHandler(this.HandleReportDataClick);
            // 
            // kryptonCheckButton4
            // 
            this.kryptonCheckButton4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonCheckButton4.Location = new System.Drawing.Point(0, 123);
            this.kryptonCheckButton4.Name = "kryptonCheckButton4";
            this.kryptonCheckButton4.Size = new System.Drawing.Size(176, 40);
            this.kryptonCheckButton4.StateCommon.Content.AdjacentGap = 20;
            this.kryptonCheckButton4.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton4.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonCheckButton4.TabIndex = 7;
            this.kryptonCheckButton4.Values.Image = global::VellaRio.eMedApp.Properties.Resources.consult2;
            this.kryptonCheckButton4.Values.Text = "ACCOUNT";
            this.kryptonCheckButton4.Visible = false;
            this.kryptonCheckButton4.Click += new System.EventHandler(this.HandleAccountClick);
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton4);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton3;
            // 
            // MainLeftMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_headerGroup);
            this.Name = "MainLeftMenu";
            this.Size = new System.Drawing.Size(178, 401);
            this.m_headerGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_headerGroup)).EndInit();
            this.m_headerGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.m_mainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_mainContainer)).EndInit();
            this.m_mainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_headerGroup;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup m_collapseHeaderSpecs;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        /// <summary>
        /// Panel1 hosts the current section menu; Panel2 holds the section buttons, with a fixed
        /// size and a minimum of 120.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer m_mainContainer;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
    }
}
