/*
 * Lets a user choose up to three default physicians (primary, secondary and tertiary) for one
 * facility and stores those choices as FacilityDefaultPhysician rows. A caller sets FacilityId and
 * then calls Init, which runs LoadPhy and then fills each combo box, preselecting the stored
 * physician for that type. Save, or the SAVE button, writes each box separately in its own
 * database context, adding, updating or removing one row per type. It then calls Init again to
 * reload the boxes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

#endregion

namespace VellaRio.eMedApp.Forms.UserManagement
{
    public partial class FacPhysicianCtrl : UserControl
    {
        private const int DOCTOR_ROLE = 2;

        #region VAR

        /// <summary>
        /// Stored rows that GetPhy searches while InitDD runs.
        /// </summary>
        private List<FacilityDefaultPhysician> physicians = null;
        /// <summary>
        /// One option list is copied into all three boxes; when it is null or empty, each box gets
        /// only the placeholder.
        /// </summary>
        private List<Option> phyDDOptions = null;
        /// <summary>
        /// These strings are matched against the PhysicianType of stored rows, and SavePhy uses
        /// them to query and create rows.
        /// </summary>
        private string PRIMARY = "PRIMARY";
        private string SECONDARY = "SECONDARY";
        private string TERTIARY = "TERTIARY";
        private IContainer components = null;
        private KryptonButton kryptonButton1;
        private KryptonPanel kryptonPanel1;
        private KryptonComboBox m_phyDD3;
        private KryptonLabel kryptonLabel3;
        private KryptonComboBox m_phyDD2;
        private KryptonLabel kryptonLabel2;
        private KryptonComboBox m_phyDD1;
        private KryptonLabel kryptonLabel1;

        #endregion

        public FacPhysicianCtrl()
        {
            InitializeComponent();
        }

        public long FacilityId { get; set; }

        public void Init()
        {
            // A FacilityId of zero means no facility is chosen, so the boxes are left unchanged.
            if (FacilityId == 0) return;
            LoadPhy();
            InitDD();
        }

        private void InitDD()
        {
            var pPhy = GetPhy(PRIMARY);
            FillDD(m_phyDD1, pPhy != null ? pPhy.UserId.ToString() : null);

            var sPhy = GetPhy(SECONDARY);
            FillDD(m_phyDD2, sPhy != null ? sPhy.UserId.ToString() : null);

            var tPhy = GetPhy(TERTIARY);
            FillDD(m_phyDD3, tPhy != null ? tPhy.UserId.ToString() : null);
        }

        /// <summary>
        /// Linear scan that returns the first row whose type matches, or null if none does.
        /// </summary>
        private FacilityDefaultPhysician GetPhy(string phyType)
        {
            foreach (var f in physicians)
            {
                if (f.PhysicianType == phyType) return f;
            }

            return null;
        }

        private void FillDD(KryptonComboBox dd, string selected)
        {
            dd.Items.Clear();
            var newOption = new Option {Name = "--select--", Id = "-1"};
            dd.Items.Add(newOption);
            dd.SelectedIndex = 0;


            if (phyDDOptions == null || phyDDOptions.Count == 0) return;

            // The placeholder sits at index 0, so j counts where each option lands. If the match
            // is the second option, j is 2 and that index is selected. A null or unmatched id
            // leaves the placeholder selected.
            var j = 0;
            foreach (var o in phyDDOptions)
            {
                dd.Items.Add(o);
                ++j;

                if (o.Id == selected) dd.SelectedIndex = j;
            }
        }

        public void Save()
        {
            // The handler ignores its arguments, so passing nulls is harmless.
            HandleSaveClick(null, null);
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            if (FacilityId == 0)
            {
                MessageBox.Show("NO facility is selected");
                return;
            }

            // Each type commits in its own context, so a failure on a later type leaves the
            // earlier ones already saved.
            SavePhy(m_phyDD1, PRIMARY);
            SavePhy(m_phyDD2, SECONDARY);
            SavePhy(m_phyDD3, TERTIARY);

            // Reloads from the database so the boxes show the stored state.
            Init();

            MessageBox.Show("saved...");
        }

        private void SavePhy(KryptonComboBox cb, string phyType)
        {
            using (var ctx = new eMedDBContext())
            {
                var db = ctx.DB;

                // SingleOrDefault gives null when no row exists and throws if more than one row
                // has this facility and type.
                var f = db.FacilityDefaultPhysicians
                    .Where(i => i.FacilityId == FacilityId)
                    .Where(i => i.PhysicianType == phyType)
                    .SingleOrDefault();

                var selectedItem = cb.SelectedItem as Option;
                // The placeholder id "-1" means clear this type: delete the existing row, or do
                // nothing if there is none.
                if (selectedItem.Id == "-1")
                {
                    if (f == null) return;
                    db.FacilityDefaultPhysicians.Remove(f);
                    ctx.Commit();
                    return;
                }

                if (f == null)
                {
                    f = new FacilityDefaultPhysician();
                    f.FacilityId = FacilityId;
                    // Option ids are UserId values turned into strings, so they are parsed back to
                    // long here.
                    f.UserId = long.Parse(selectedItem.Id);
                    f.PhysicianType = phyType;

                    db.FacilityDefaultPhysicians.Add(f);
                    ctx.Commit();
                    return;
                }

                // The row is already tracked by this context, so reassigning UserId and committing
                // updates it.
                f.UserId = long.Parse(selectedItem.Id);
                ctx.Commit();
            }
        }

        #region OVERRIDES

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region CLASS METHODS

        private void InitializeComponent()
        {
            kryptonPanel1 = new KryptonPanel();
            kryptonLabel1 = new KryptonLabel();
            m_phyDD1 = new KryptonComboBox();
            m_phyDD2 = new KryptonComboBox();
            kryptonLabel2 = new KryptonLabel();
            m_phyDD3 = new KryptonComboBox();
            kryptonLabel3 = new KryptonLabel();
            kryptonButton1 = new KryptonButton();
            ((ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)m_phyDD1).BeginInit();
            ((ISupportInitialize)m_phyDD2).BeginInit();
            ((ISupportInitialize)m_phyDD3).BeginInit();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonButton1);
            kryptonPanel1.Controls.Add(m_phyDD3);
            kryptonPanel1.Controls.Add(kryptonLabel3);
            kryptonPanel1.Controls.Add(m_phyDD2);
            kryptonPanel1.Controls.Add(kryptonLabel2);
            kryptonPanel1.Controls.Add(m_phyDD1);
            kryptonPanel1.Controls.Add(kryptonLabel1);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new System.Drawing.Size(417, 226);
            kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(16, 15);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(148, 20);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "Default Primary Physician";
            // 
            // m_phyDD1
            // 
            m_phyDD1.DropDownWidth = 208;
            m_phyDD1.Location = new System.Drawing.Point(195, 15);
            m_phyDD1.Name = "m_phyDD1";
            m_phyDD1.Size = new System.Drawing.Size(208, 21);
            m_phyDD1.TabIndex = 1;
            // 
            // m_phyDD2
            // 
            m_phyDD2.DropDownWidth = 208;
            m_phyDD2.Location = new System.Drawing.Point(194, 62);
            m_phyDD2.Name = "m_phyDD2";
            m_phyDD2.Size = new System.Drawing.Size(208, 21);
            m_phyDD2.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(15, 62);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(164, 20);
            kryptonLabel2.TabIndex = 2;
            kryptonLabel2.Values.Text = "Default Secondary Physician";
            // 
            // m_phyDD3
            // 
            m_phyDD3.DropDownWidth = 208;
            m_phyDD3.Location = new System.Drawing.Point(195, 118);
            m_phyDD3.Name = "m_phyDD3";
            m_phyDD3.Size = new System.Drawing.Size(208, 21);
            m_phyDD3.TabIndex = 5;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new System.Drawing.Point(16, 118);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(148, 20);
            kryptonLabel3.TabIndex = 4;
            kryptonLabel3.Values.Text = "Default Tertiary Physician";
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new System.Drawing.Point(194, 166);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new System.Drawing.Size(90, 25);
            kryptonButton1.TabIndex = 6;
            kryptonButton1.Values.Text = "SAVE";
            kryptonButton1.Click += HandleSaveClick;
            // 
            // FacPhysicianCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(kryptonPanel1);
            Name = "FacPhysicianCtrl";
            Size = new System.Drawing.Size(417, 226);
            ((ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ((ISupportInitialize)m_phyDD1).EndInit();
            ((ISupportInitialize)m_phyDD2).EndInit();
            ((ISupportInitialize)m_phyDD3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region inner class

        /// <summary>
        /// Combo item that pairs an id string with a display name; ToString supplies the text the
        /// combo box shows.
        /// </summary>
        private class Option
        {
            public string Id { get; set; }
            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        #endregion
    }
}
