/*
 * Windows Forms master screen that creates or edits surgery sub-sub-group records. On load it
 * fills two dropdowns, each led by a placeholder item with Id -1. Picking an existing record in
 * the search dropdown copies its fields into the editor and reselects its parent sub group. Save
 * inserts when the Id is not positive and updates otherwise, then PostSave clears the inputs,
 * resets the cached list and refills both dropdowns.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData;
using System.Drawing;

namespace VellaRio.eMedApp.Forms.Master
{
    public class SurgerySubSubGroupMaster : KryptonForm
    {
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonGroupBox kryptonGroupBox2;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel4;
        /// <summary>
        /// Holds SurgerySubGroup items, with the Id -1 placeholder always at index 0 after a
        /// refill.
        /// </summary>
        private KryptonComboBox m_surgerySGCB;
        private KryptonTextBox m_surgerySSGTB;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox m_codeTB;
        private KryptonTextBox m_displayOrderTB;
        private KryptonPanel kryptonPanel6;
        /// <summary>
        /// Holds SurgerySubSubGroup items; its selection decides whether Save inserts or updates.
        /// </summary>
        private KryptonComboBox m_searchCB;
        private KryptonLabel m_searchLBL;
        private KryptonButton m_mainSaveBT;
        private System.ComponentModel.IContainer components = null;

        public SurgerySubSubGroupMaster()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDSurgerySubGroup("");
            FillDDSurgerySubSubGroup("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // If the placeholder is selected, the selected item is not a SurgerySubSubGroup,
                // or its Id is not positive, a fresh object is built and the save becomes an
                // insert.
                SurgerySubSubGroup _SurgerySSG = m_searchCB.SelectedItem as SurgerySubSubGroup;
                if (_SurgerySSG == null || _SurgerySSG.Id <= 0)
                {
                    _SurgerySSG = new SurgerySubSubGroup();
                }
                _SurgerySSG.Name = m_surgerySSGTB.Text.Trim();
                // A blank or non-numeric display order makes Convert.ToInt32 throw, which the
                // catch below reports as a message.
                _SurgerySSG.DisplayOrder = Convert.ToInt32(m_displayOrderTB.Text.Trim());
                _SurgerySSG.Code = m_codeTB.Text.Trim();
                SurgerySubGroup _SurgerySG = m_surgerySGCB.SelectedItem as SurgerySubGroup;
                _SurgerySSG.SurgerySubGroupId = _SurgerySG.Id;
                // These checks run after the object is filled but before any database call, so a
                // rejected save writes nothing.
                if (string.IsNullOrEmpty(_SurgerySSG.Name))
                    throw new Exception("Please enter SurgerySubSubGroup name!!!");
                // The sub-group placeholder has Id -1, so this check catches the case where no
                // parent is chosen.
                if (_SurgerySG.Id <= 0)
                    throw new Exception("Please select SurgerySubGroup!!!");
                if (_SurgerySSG.Id <= 0)
                {
                    DBContext.RunInsert(_SurgerySSG.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(_SurgerySSG.GetUpdateString());
                }
                PostSave();
            }
            catch (Exception ex)
            {
                // Any failure skips PostSave, so the typed values stay on screen for correction.
                MessageBox.Show(ex.Message);
            }
        }

        private void FillDDSurgerySubSubGroup(string code)
        {
            DropDownHelper _DropDownHelpr = new DropDownHelper();
            SurgerySubSubGroup _SurgerySSG = new SurgerySubSubGroup();
            _SurgerySSG.Id = -1;
            _SurgerySSG.Name = "--Select Surgery Sub Sub Group--";
            // Items are cleared and the placeholder is added before the helper appends records.
            // Selecting index 0 then raises SelectedIndexChanged, which the handler ignores
            // because the placeholder Id is -1.
            m_searchCB.Items.Clear();
            m_searchCB.Items.Add(_SurgerySSG);
            _DropDownHelpr.FillSurgerySubSubGroup(m_searchCB, code);
            m_searchCB.SelectedIndex = 0;
        }

        private void FillDDSurgerySubGroup(string code)
        {
            DropDownHelper _DropDownHelpr = new DropDownHelper();
            SurgerySubGroup _SurgerySG = new SurgerySubGroup();
            _SurgerySG.Id = -1;
            _SurgerySG.Name = "--Select Surgery Sub Group--";
            m_surgerySGCB.Items.Clear();
            m_surgerySGCB.Items.Add(_SurgerySG);
            _DropDownHelpr.FillSurgerySubGroup(m_surgerySGCB, code);
            m_surgerySGCB.SelectedIndex = 0;
        }

        private void PostSave()
        {
            m_surgerySSGTB.Text = "";
            m_codeTB.Text = "";
            m_displayOrderTB.Text = "";
            // The cache is reset before the sub-sub-group refill below runs.
            CacheHelper.surgerySubSubGroup = null;
            FillDDSurgerySubSubGroup("");
            FillDDSurgerySubGroup("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            SurgerySubSubGroup _SurgerySSG = m_searchCB.SelectedItem as SurgerySubSubGroup;
            // The placeholder (Id -1) leaves the editor fields unchanged.
            if (_SurgerySSG.Id > 0)
            {
                m_surgerySSGTB.Text = _SurgerySSG.Name;
                m_codeTB.Text = _SurgerySSG.Code;
                m_displayOrderTB.Text = Convert.ToString(_SurgerySSG.DisplayOrder);
                // The record Id is passed as the filter code. The loop then selects the item
                // matching the stored parent Id; if none matches, the placeholder stays selected.
                FillDDSurgerySubGroup(_SurgerySSG.Id.ToString());
                foreach (SurgerySubGroup g in m_surgerySGCB.Items) if (g.Id == _SurgerySSG.SurgerySubGroupId) m_surgerySGCB.SelectedItem = g;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires Load, the SAVE button's Click and the search dropdown's
        /// SelectedIndexChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            kryptonManager = new KryptonManager(components);
            kryptonPanel = new KryptonPanel();
            kryptonGroupBox1 = new KryptonGroupBox();
            kryptonGroupBox2 = new KryptonGroupBox();
            kryptonLabel3 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            kryptonLabel4 = new KryptonLabel();
            m_surgerySGCB = new KryptonComboBox();
            m_surgerySSGTB = new KryptonTextBox();
            kryptonLabel2 = new KryptonLabel();
            m_codeTB = new KryptonTextBox();
            m_displayOrderTB = new KryptonTextBox();
            kryptonPanel6 = new KryptonPanel();
            m_searchCB = new KryptonComboBox();
            m_searchLBL = new KryptonLabel();
            m_mainSaveBT = new KryptonButton();

            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_surgerySGCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            this.SuspendLayout();

            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = DockStyle.Fill;
            this.kryptonPanel.Location = new Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new Size(742, 294);
            this.kryptonPanel.TabIndex = 0;

            this.kryptonGroupBox1.Dock = DockStyle.Fill;
            this.kryptonGroupBox1.Location = new Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonPanel6
            );
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_mainSaveBT);
            this.kryptonGroupBox1.Size = new Size(742, 294);
            this.kryptonGroupBox1.TabIndex = 5;
            this.kryptonGroupBox1.Values.Heading = "Surgery Sub Sub Group Master";

            this.kryptonGroupBox2.Location = new Point(10, 74);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_surgerySGCB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_surgerySSGTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_codeTB);
            this.kryptonGroupBox2.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox2.Size = new Size(714, 131);
            this.kryptonGroupBox2.TabIndex = 56;
            this.kryptonGroupBox2.Values.Heading = "Surgery Sub Sub Group";

            this.kryptonLabel3.Location = new Point(3, 16);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new Size(145, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Surgery Sub Sub Group : ";

            this.kryptonLabel1.Location = new Point(3, 58);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(120, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Surgery Sub Group : ";

            this.kryptonLabel4.Location = new Point(516, 57);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(91, 20);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Display Order : ";

            this.m_surgerySGCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_surgerySGCB.DropDownWidth = 216;
            this.m_surgerySGCB.Location = new Point(151, 57);
            this.m_surgerySGCB.Name = "m_surgerySGCB";
            this.m_surgerySGCB.Size = new Size(342, 21);
            this.m_surgerySGCB.TabIndex = 10;

            this.m_surgerySSGTB.Location = new Point(151, 16);
            this.m_surgerySSGTB.Name = "m_surgerySSGTB";
            this.m_surgerySSGTB.Size = new Size(342, 20);
            this.m_surgerySSGTB.TabIndex = 5;

            this.kryptonLabel2.Location = new Point(516, 16);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(45, 20);
            this.kryptonLabel2.TabIndex = 9;
            this.kryptonLabel2.Values.Text = "Code : ";

            this.m_codeTB.Location = new Point(613, 16);
            this.m_codeTB.Name = "m_codeTB";
            this.m_codeTB.Size = new Size(78, 20);
            this.m_codeTB.TabIndex = 7;

            this.m_displayOrderTB.Location = new Point(613, 57);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new Size(78, 20);
            this.m_displayOrderTB.TabIndex = 8;

            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = DockStyle.Top;
            this.kryptonPanel6.Location = new Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new Size(738, 68);
            this.kryptonPanel6.StateCommon.Color1 = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 55;

            this.m_searchCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new Point(207, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new Size(329, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new EventHandler(this.HandleOnSelectedIndexChange);

            this.m_searchLBL.Location = new Point(66, 27);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new Size(145, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Surgery Sub Sub Group :";

            this.m_mainSaveBT.Dock = DockStyle.Bottom;
            this.m_mainSaveBT.Location = new Point(0, 222);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new Size(738, 48);
            this.m_mainSaveBT.TabIndex = 54;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new EventHandler(this.HandleSaveClick);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(742, 294);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "SurgerySubSubGroupMaster";
            this.Text = "SurgerySubSubGroupMaster";
            this.Load += new EventHandler(this.HandleOnLoad);

            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_surgerySGCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
