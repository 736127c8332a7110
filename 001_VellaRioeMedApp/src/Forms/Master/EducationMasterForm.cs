/*
 * Maintains the Education master list. The combo box holds a placeholder item with Id -1, followed
 * by the stored entries. Selecting an entry copies its name into the text box. Save inserts or
 * updates depending on whether the selected item has a positive Id, and Delete removes the
 * selected entry after the user confirms. Both end in PostSave, which clears the text box, resets
 * CacheHelper.education and refills the combo box. Validation and database errors are shown in a
 * message box.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Forms.Master
{
    public class EducationMasterForm : KryptonForm
    {
        private KryptonManager kryptonManager;
        private KryptonComboBox m_searchCB;
        private KryptonPanel kryptonPanel;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonTextBox m_religionTB;
        private KryptonLabel kryptonLabel1;
        private KryptonButton m_mainSaveBT;
        private KryptonPanel kryptonPanel6;
        private KryptonLabel m_searchLBL;
        private KryptonButton kryptonButton1;
        private System.ComponentModel.IContainer components = null;
        public EducationMasterForm()
        {
            InitializeComponent();
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillDDEducation("");
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // With the placeholder or nothing selected, a new Education is built and Save
                // inserts it. With an existing item such as Id 5 selected, its name is replaced
                // and that record is updated.
                Education education = this.m_searchCB.SelectedItem as Education;
                if ((education == null) || (education.Id <= 0))
                {
                    education = new Education();
                }
                // The text is trimmed, so input of only spaces becomes empty and is rejected by
                // the throw below.
                education.Name = this.m_religionTB.Text.Trim();
                if (string.IsNullOrEmpty(education.Name))
                    throw new Exception("Please enter Education!!!");

                if (education.Id <= 0)
                {
                    DBContext.RunInsert(education.GetInsertString());
                }
                else
                {
                    DBContext.RunUpdate(education.GetUpdateString());
                }
                this.PostSave();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The code argument is passed unchanged to DropDownHelper.FillEducation. The placeholder
        /// is added first so that index 0 exists to select after the list is cleared.
        /// </summary>
        private void FillDDEducation(string code)
        {
            DropDownHelper ddHelper = new DropDownHelper();

            Education education = new Education();
            education.Id = -1;
            education.Name = "--Select Education--";
            this.m_searchCB.Items.Clear();
            this.m_searchCB.Items.Add(education);
            ddHelper.FillEducation(this.m_searchCB, code);
            this.m_searchCB.SelectedIndex = 0;
        }

        private void PostSave()
        {
            this.m_religionTB.Text = "";
            // Runs after each successful insert, update or delete, so the cache field is reset and
            // the list is reloaded on every change.
            CacheHelper.education = null;
            this.FillDDEducation("");
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            Education education = this.m_searchCB.SelectedItem as Education;
            // An Id of zero or below, such as the placeholder's -1, blanks the text box, so the
            // next Save creates a new entry.
            if (education.Id > 0)
            {
                this.m_religionTB.Text = education.Name;
            }
            else
            {
                this.m_religionTB.Text = "";
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                Education education = this.m_searchCB.SelectedItem as Education;
                if (education.Id <= 0)
                    throw new Exception("Please select an Education");
                // Any answer other than Yes returns before the database is touched.
                if (System.Windows.Forms.DialogResult.Yes != System.Windows.Forms.MessageBox.Show("Are you sure, you want to delete " + education.Name,
                    "confirm delete", MessageBoxButtons.YesNo))
                {
                    return;
                }
                DBContext.RunQuery("delete from Education where Id=" + education.Id.ToString());
                this.PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the KryptonManager created with it, and then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load to HandleOnLoad, the combo box selection to its handler, and the SAVE and
        /// Delete buttons to their click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new KryptonManager(this.components);
            this.m_searchCB = new KryptonComboBox();
            this.kryptonPanel = new KryptonPanel();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.m_religionTB = new KryptonTextBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.m_mainSaveBT = new KryptonButton();
            this.kryptonPanel6 = new KryptonPanel();
            this.m_searchLBL = new KryptonLabel();
            this.kryptonButton1 = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_searchCB
            // 
            this.m_searchCB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.m_searchCB.DropDownWidth = 220;
            this.m_searchCB.Location = new System.Drawing.Point(95, 26);
            this.m_searchCB.Name = "m_searchCB";
            this.m_searchCB.Size = new System.Drawing.Size(256, 21);
            this.m_searchCB.TabIndex = 37;
            this.m_searchCB.SelectedIndexChanged += new EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Controls.Add(this.m_mainSaveBT);
            this.kryptonPanel.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel.Dock = DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(438, 218);
            this.kryptonPanel.TabIndex = 1;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_religionTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(354, 83);
            this.kryptonGroupBox1.TabIndex = 60;
            this.kryptonGroupBox1.Text = "Education";
            this.kryptonGroupBox1.Values.Heading = "Education";
            // 
            // m_religionTB
            // 
            this.m_religionTB.Location = new System.Drawing.Point(81, 14);
            this.m_religionTB.Name = "m_religionTB";
            this.m_religionTB.Size = new System.Drawing.Size(256, 20);
            this.m_religionTB.TabIndex = 3;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Education :";
            // 
            // m_mainSaveBT
            // 
            this.m_mainSaveBT.Dock = DockStyle.Bottom;
            this.m_mainSaveBT.Location = new System.Drawing.Point(0, 170);
            this.m_mainSaveBT.Name = "m_mainSaveBT";
            this.m_mainSaveBT.Size = new System.Drawing.Size(438, 48);
            this.m_mainSaveBT.TabIndex = 59;
            this.m_mainSaveBT.Values.Text = "SAVE";
            this.m_mainSaveBT.Click += new EventHandler(this.HandleSaveClick);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonButton1);
            this.kryptonPanel6.Controls.Add(this.m_searchCB);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(438, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.kryptonPanel6.TabIndex = 58;
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(18, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(71, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Education : ";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(358, 22);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(68, 25);
            this.kryptonButton1.TabIndex = 38;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new EventHandler(this.HandleDeleteClick);
            // 
            // EducationMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 218);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "EducationMasterForm";
            this.Text = "EducationMasterForm";
            this.Load += new EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.m_searchCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
