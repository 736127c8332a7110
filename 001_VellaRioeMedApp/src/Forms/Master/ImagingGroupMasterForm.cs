/*
 * A WinForms master screen for creating, editing and deleting imaging groups, each tagged "I"
 * (Imaging) or "O" (Other). On load it fills the practitioner list, then the group dropdown for
 * the type picked by the top filter radios. Picking a group copies that row into the editor; the
 * placeholder entry blanks the editor, so the next Save inserts a new row. Each database method
 * opens its own eMedDBContext, and the selected Option's Id is the only link between the dropdown
 * and a row. After save or delete, PostSave clears a shared cache field and the editor, then
 * reloads the dropdown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using VellaRio.eMedDB.Model;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Master
{
    public class ImagingGroupMasterForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        /// <summary>
        /// Holds Option items with the placeholder (Id "-1") at index 0; its selection decides
        /// whether Save updates a row or inserts one.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_imgGrpDD;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_searchLBL;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_SaveBT;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_deleteBT;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        /// <summary>
        /// m_ImagingCB and m_otherCB set the type written on Save; m_otherFilter and m_imgFilter
        /// only filter the dropdown.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_otherCB;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_ImagingCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_ImagingGroupCodeTB;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox m_medicalPrectitionerCB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_displayOrderTB;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox m_imagingGroupNameTB;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_otherFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton m_imgFilter;
        private System.ComponentModel.IContainer components = null;

        public ImagingGroupMasterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Practitioners load first so their list is ready before any group selection tries to
        /// match a practitioner in it.
        /// </summary>
        private void HandleOnLoad(object sender, EventArgs e)
        {
            FillPractioner();
            FillGroups();
        }

        private void FillGroups()
        {
            using (eMedDBContext dbc = new eMedDBContext())
            {
                eMedEntities db = dbc.DB;

                // Same codes that Save writes to I_O, so the filter and stored rows agree.
                string filter = "I";

                if (this.m_otherFilter.Checked)
                {
                    filter = "O";
                }


                List<ImagingGroup> list = db.ImagingGroups.Where(o => o.I_O == filter).OrderBy(i => i.DisplayOrder).ToList();
                m_imgGrpDD.Items.Clear();
                // The placeholder's Id "-1" makes Save's lookup find no row and take the insert
                // branch.
                m_imgGrpDD.Items.Add(new Option { Id = "-1", Name = "--select group--" });
                foreach (ImagingGroup imagingGroup in list)
                {
                    m_imgGrpDD.Items.Add(new Option { Id = imagingGroup.Id.ToString(), Name = imagingGroup.Name });
                }

                try
                {
                    m_imgGrpDD.SelectedItem = m_imgGrpDD.Items[0];
                }
                catch
                {
                }
            }

            // Called directly as well, so the editor matches the placeholder whether or not the
            // assignment above raised SelectedIndexChanged.
            this.HandleOnSelectedIndexChange(null, null);
        }



        private void FillPractioner()
        {
            using (eMedDBContext dbc = new eMedDBContext())
            {
                eMedEntities db = dbc.DB;

                List<MedicalPractioner> list = db.MedicalPractioners.OrderBy(i => i.FirstName).ToList();
                m_medicalPrectitionerCB.Items.Clear();
                m_medicalPrectitionerCB.Items.Add(new Option { Id = "-1", Name = "--select practitioner--" });
                foreach (MedicalPractioner practitioner in list)
                {
                    // Each part is trimmed and joined by single spaces, e.g. "Ann", "" and "Lee"
                    // give "Ann  Lee" with two spaces.
                    string name = practitioner.FirstName.Trim() + " " + practitioner.Middlename.Trim() + " " + practitioner.Lastname.Trim();

                    if (!string.IsNullOrWhiteSpace(practitioner.ESTABLISHMENT))
                    {
                        // Example: establishment "Clinic" gives "Ann  Lee (Clinic)".
                        name = name + " (" + practitioner.ESTABLISHMENT.Trim() + ")";
                    }

                    m_medicalPrectitionerCB.Items.Add(new Option { Id = practitioner.Id.ToString(), Name = name });
                }
            }

            this.m_medicalPrectitionerCB.SelectedIndex = 0;
        }


        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // Validation failures are thrown and caught below, shown as a message box, and
                // nothing is written.
                if (string.IsNullOrWhiteSpace(this.m_imagingGroupNameTB.Text.Trim()))
                {
                    throw new Exception("Please enter group name");
                }

                // Rejects both the placeholder (0) and no selection (-1).
                if (this.m_medicalPrectitionerCB.SelectedIndex <= 0)
                    throw new Exception("Please select a practitioner");


                using (eMedDBContext dbc = new eMedDBContext())
                {
                    eMedEntities db = dbc.DB;

                    Option opt = m_imgGrpDD.SelectedItem as Option;

                    // With the placeholder selected this is -1, so the query below finds nothing
                    // and a new entity is added.
                    long id = long.Parse(opt.Id);

                    ImagingGroup entry = db.ImagingGroups.Where(i => i.Id == id).FirstOrDefault();

                    if (entry == null)
                    {
                        entry = new ImagingGroup();
                        db.ImagingGroups.Add(entry);
                    }

                    entry.Name = this.m_imagingGroupNameTB.Text.Trim();
                    entry.Code = this.m_ImagingGroupCodeTB.Text.Trim();

                    int order;

                    // A failed parse leaves order at 0, e.g. "abc" or an empty box stores
                    // DisplayOrder 0.
                    int.TryParse(this.m_displayOrderTB.Text.Trim(), out order);

                    entry.DisplayOrder = order;

                    // The type comes from the editor radios, not the top filter, so a group can be
                    // saved under the other filter.
                    entry.I_O = m_ImagingCB.Checked ? "I" : "O";

                    if (this.m_medicalPrectitionerCB.SelectedIndex > 0)
                    {


                        entry.MedicalPractitionerId = long.Parse(((Option)this.m_medicalPrectitionerCB.SelectedItem).Id);
                    }
                    
                    dbc.Commit();
                }

                this.PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        private void PostSave()
        {
            // Clears the shared CacheHelper.imagingGroup field after any change to the table.
            VellaRio.eMedAppData.Helpers.CacheHelper.imagingGroup = null;
            this.m_imagingGroupNameTB.Text = "";
            this.m_displayOrderTB.Text = "";
            this.m_ImagingCB.Checked = true;
            this.m_ImagingGroupCodeTB.Text = "";
            // -1 leaves no practitioner selected until FillGroups resets the editor.
            this.m_medicalPrectitionerCB.SelectedIndex = -1;
            // Reloading shows the changed list ordered by DisplayOrder and reselects the
            // placeholder, so the next Save inserts.
            this.FillGroups();
        }

        private void HandleOnSelectedIndexChange(object sender, EventArgs e)
        {
            try
            {

                // Index 0 is the placeholder; clearing the fields here makes the next Save an
                // insert. Index -1 during Items.Clear clears them as well.
                if (m_imgGrpDD.SelectedIndex <= 0)
                {
                    this.m_imagingGroupNameTB.Text = "";
                    this.m_ImagingGroupCodeTB.Text = "";
                    this.m_displayOrderTB.Text = "";
                    this.m_medicalPrectitionerCB.SelectedIndex = -1;
                    return;
                }

                using (eMedDBContext dbc = new eMedDBContext())
                {
                    eMedEntities db = dbc.DB;

                    Option opt = m_imgGrpDD.SelectedItem as Option;

                    long id = long.Parse(opt.Id);

                    ImagingGroup entry = db.ImagingGroups.Where(i => i.Id == id).FirstOrDefault();

                    this.m_imagingGroupNameTB.Text = entry.Name.Trim();
                    this.m_ImagingGroupCodeTB.Text = entry.Code;
                    this.m_displayOrderTB.Text = entry.DisplayOrder.ToString();
                    // Both editor radios are set explicitly from I_O.
                    this.m_ImagingCB.Checked = entry.I_O == "I" ? true : false;
                    this.m_otherCB.Checked = !this.m_ImagingCB.Checked;

                    if (entry.MedicalPractitionerId.HasValue)
                    {
                        // Matches by string Id, e.g. MedicalPractitionerId 42 selects the item
                        // whose Id is "42".
                        foreach (Option op in this.m_medicalPrectitionerCB.Items)
                        {

                            if (op.Id == entry.MedicalPractitionerId.ToString())
                            {
                                this.m_medicalPrectitionerCB.SelectedItem = op;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A group without a practitioner shows the placeholder.
                        this.m_medicalPrectitionerCB.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {


                // The placeholder stands for no row, so there is nothing to delete.
                if (m_imgGrpDD.SelectedIndex == 0)
                    return;

                if (DialogResult.Yes != MessageBox.Show("Are you sure, you want to delete this record?", "confirm delete", MessageBoxButtons.YesNo))
                {
                    return;
                }


                using (eMedDBContext dbc = new eMedDBContext())
                {
                    eMedEntities db = dbc.DB;

                    Option opt = m_imgGrpDD.SelectedItem as Option;

                    long id = long.Parse(opt.Id);

                    ImagingGroup entry = db.ImagingGroups.Where(i => i.Id == id).FirstOrDefault();

                    // If the row is already gone nothing is removed, but Commit and PostSave still
                    // run.
                    if (entry != null)
                    {
                        db.ImagingGroups.Remove(entry);
                    }

                    dbc.Commit();
                }

                this.PostSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

      

    
        private void m_displayOrderTB_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to CheckedChanged; switching filters raises it on both radios, and each reload
        /// reads m_otherFilter, so the result matches whichever filter is now checked.
        /// </summary>
        private void HandleOnOtherClicl(object sender, EventArgs e)
        {
            this.FillGroups();
        }

        private void HandleOnImagingClick(object sender, EventArgs e)
        {
            this.FillGroups();

        }

        /// <summary>
        /// Disposes the designer container, which owns kryptonManager, then the base form.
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
        /// Builds the layout and wires Load, the dropdown's SelectedIndexChanged, the button Clicks
        /// and the filter radios' CheckedChanged to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_imgGrpDD = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.m_searchLBL = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_SaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.m_otherCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_ImagingCB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_ImagingGroupCodeTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_medicalPrectitionerCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_displayOrderTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_imagingGroupNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_otherFilter = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_imgFilter = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgGrpDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_medicalPrectitionerCB)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.m_otherFilter);
            this.kryptonPanel6.Controls.Add(this.m_imgFilter);
            this.kryptonPanel6.Controls.Add(this.m_imgGrpDD);
            this.kryptonPanel6.Controls.Add(this.m_searchLBL);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(724, 68);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.kryptonPanel6.TabIndex = 57;
            // 
            // m_imgGrpDD
            // 
            this.m_imgGrpDD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_imgGrpDD.DropDownWidth = 220;
            this.m_imgGrpDD.Location = new System.Drawing.Point(159, 26);
            this.m_imgGrpDD.Name = "m_imgGrpDD";
            this.m_imgGrpDD.Size = new System.Drawing.Size(329, 21);
            this.m_imgGrpDD.TabIndex = 1;
            this.m_imgGrpDD.SelectedIndexChanged += new System.EventHandler(this.HandleOnSelectedIndexChange);
            // 
            // m_searchLBL
            // 
            this.m_searchLBL.Location = new System.Drawing.Point(18, 26);
            this.m_searchLBL.Name = "m_searchLBL";
            this.m_searchLBL.Size = new System.Drawing.Size(135, 20);
            this.m_searchLBL.TabIndex = 0;
            this.m_searchLBL.Values.Text = "Imaging Group Name : ";
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(724, 357);
            this.kryptonPanel.TabIndex = 1;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.m_SaveBT);
            this.kryptonPanel4.Controls.Add(this.m_deleteBT);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 281);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(724, 76);
            this.kryptonPanel4.TabIndex = 68;
            // 
            // m_SaveBT
            // 
            this.m_SaveBT.Location = new System.Drawing.Point(46, 12);
            this.m_SaveBT.Name = "m_SaveBT";
            this.m_SaveBT.Size = new System.Drawing.Size(158, 48);
            this.m_SaveBT.TabIndex = 8;
            this.m_SaveBT.Values.Text = "SAVE";
            this.m_SaveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(238, 11);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(158, 48);
            this.m_deleteBT.TabIndex = 9;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(3, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_otherCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_ImagingCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_ImagingGroupCodeTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_medicalPrectitionerCB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_displayOrderTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.m_imagingGroupNameTB);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(503, 195);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Text = "Imaging Group";
            this.kryptonGroupBox1.Values.Heading = "Imaging Group";
            // 
            // m_otherCB
            // 
            this.m_otherCB.Location = new System.Drawing.Point(214, 133);
            this.m_otherCB.Name = "m_otherCB";
            this.m_otherCB.Size = new System.Drawing.Size(54, 20);
            this.m_otherCB.TabIndex = 7;
            this.m_otherCB.Values.Text = "Other";
            // 
            // m_ImagingCB
            // 
            this.m_ImagingCB.Checked = true;
            this.m_ImagingCB.Location = new System.Drawing.Point(139, 133);
            this.m_ImagingCB.Name = "m_ImagingCB";
            this.m_ImagingCB.Size = new System.Drawing.Size(67, 20);
            this.m_ImagingCB.TabIndex = 6;
            this.m_ImagingCB.Values.Text = "Imaging";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(12, 43);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(131, 20);
            this.kryptonLabel4.TabIndex = 14;
            this.kryptonLabel4.Values.Text = "Imaging Group Code : ";
            // 
            // m_ImagingGroupCodeTB
            // 
            this.m_ImagingGroupCodeTB.Location = new System.Drawing.Point(143, 43);
            this.m_ImagingGroupCodeTB.Name = "m_ImagingGroupCodeTB";
            this.m_ImagingGroupCodeTB.Size = new System.Drawing.Size(87, 20);
            this.m_ImagingGroupCodeTB.TabIndex = 3;
            // 
            // m_medicalPrectitionerCB
            // 
            this.m_medicalPrectitionerCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_medicalPrectitionerCB.DropDownWidth = 216;
            this.m_medicalPrectitionerCB.Location = new System.Drawing.Point(141, 72);
            this.m_medicalPrectitionerCB.Name = "m_medicalPrectitionerCB";
            this.m_medicalPrectitionerCB.Size = new System.Drawing.Size(342, 21);
            this.m_medicalPrectitionerCB.TabIndex = 4;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(13, 100);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel3.TabIndex = 7;
            this.kryptonLabel3.Values.Text = "Display Order : ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 73);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "Medical Prectitioner : ";
            // 
            // m_displayOrderTB
            // 
            this.m_displayOrderTB.Location = new System.Drawing.Point(141, 100);
            this.m_displayOrderTB.Name = "m_displayOrderTB";
            this.m_displayOrderTB.Size = new System.Drawing.Size(87, 20);
            this.m_displayOrderTB.TabIndex = 5;
            this.m_displayOrderTB.TextChanged += new System.EventHandler(this.m_displayOrderTB_TextChanged);
            // 
            // m_imagingGroupNameTB
            // 
            this.m_imagingGroupNameTB.Location = new System.Drawing.Point(141, 13);
            this.m_imagingGroupNameTB.Name = "m_imagingGroupNameTB";
            this.m_imagingGroupNameTB.Size = new System.Drawing.Size(342, 20);
            this.m_imagingGroupNameTB.TabIndex = 2;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(13, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(135, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Imaging Group Name : ";
            // 
            // m_otherFilter
            // 
            this.m_otherFilter.Location = new System.Drawing.Point(615, 27);
            this.m_otherFilter.Name = "m_otherFilter";
            this.m_otherFilter.Size = new System.Drawing.Size(54, 20);
            this.m_otherFilter.TabIndex = 9;
            this.m_otherFilter.Values.Text = "Other";
            this.m_otherFilter.CheckedChanged += new System.EventHandler(this.HandleOnOtherClicl);
            // 
            // m_imgFilter
            // 
            this.m_imgFilter.Checked = true;
            this.m_imgFilter.Location = new System.Drawing.Point(510, 27);
            this.m_imgFilter.Name = "m_imgFilter";
            this.m_imgFilter.Size = new System.Drawing.Size(67, 20);
            this.m_imgFilter.TabIndex = 8;
            this.m_imgFilter.Values.Text = "Imaging";
            this.m_imgFilter.CheckedChanged += new System.EventHandler(this.HandleOnImagingClick);
            // 
            // ImagingGroupMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 357);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "ImagingGroupMasterForm";
            this.Text = "ImagingGroupMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_imgGrpDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_medicalPrectitionerCB)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Combo item holding a database Id as a string plus display text; ToString returns Name,
        /// which is what the combo shows.
        /// </summary>
        private class Option
        {
            public string Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
