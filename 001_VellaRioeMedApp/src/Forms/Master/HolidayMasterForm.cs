/*
 * Lists a facility's holidays within a date range in a grid and lets the user add, edit, delete
 * one, or delete every listed holiday. Facilities are bound to the combo once in the constructor.
 * Each search opens its own database context, joins holidays to facilities, and binds a list of
 * view rows to the grid. Every add, edit and delete handler ends by re-running the search, so the
 * delete handlers always work from the ids the last search put in the grid.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public class HolidayMasterForm : KryptonForm
    {
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonPanel kryptonPanel1;
        private KryptonPanel kryptonPanel2;
        private KryptonPanel kryptonPanel3;
        private Controls.Common.eMedGrid eMedGrid1;
        private KryptonPanel kryptonPanel6;
        private KryptonButton m_SearchBT;
        private KryptonLabel kryptonLabel6;
        private KryptonComboBox m_FacilityCB;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel4;
        private KryptonDateTimePicker m_ToDate;
        private KryptonDateTimePicker m_FromDate;
        private KryptonPanel kryptonPanel4;
        private KryptonButton m_AddBT;
        private KryptonButton m_EditBT;
        private KryptonButton m_deleteAllBT;
        private KryptonButton m_deleteBT;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Flat row bound to the grid; after binding, Id, FacilityId and HolidayDate are hidden,
        /// leaving Holiday, Description and Facility as the visible columns.
        /// </summary>
        class HolidayView
        {
            public long Id { get; set; }
            public long FacilityId { get; set; }
            public DateTime HolidayDate { get; set; }
            public string Holiday
            {
                get
                {
                    // For 5 March 2024 this gives "05/03/2024"; the "/" in a custom format is
                    // replaced by the current culture's date separator.
                    return HolidayDate.ToString("dd/MM/yyyy");
                }
            }
            public string Description { get; set; }
            public string Facility { get; set; }
        }
        public HolidayMasterForm()
        {
            this.InitializeComponent();
            FillFacility();
            // The default range is one month from today; AddMonths clamps the day, so 31 January
            // gives 28 or 29 February.
            m_ToDate.Value = m_FromDate.Value.AddMonths(1);
            // Single, full-row, read-only selection means SelectedRows[0] is the one row that edit
            // and delete act on.
            eMedGrid1.DataGridView.ReadOnly = true;
            eMedGrid1.DataGridView.MultiSelect = false;
            eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            eMedGrid1.HeaderText = " No of holidays : ";
        }

        void HandleGridDoubleClick(object sender, EventArgs e)
        {
        }

        private void FillFacility()
        {
            using (var eMedDBContext = new eMedDBContext())
            {
                var db = eMedDBContext.DB;
                var lst = db.FacilityMasters.ToArray();
                m_FacilityCB.DisplayMember = "Name";
                m_FacilityCB.ValueMember = "Id";
                // The facilities are materialized into an array before the context is disposed,
                // and the display and value members are set before binding.
                m_FacilityCB.DataSource = lst.ToArray();
            }
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            using (var eMedDBContext = new eMedDBContext())
            {
                var db = eMedDBContext.DB;
                // Date drops the time of day, so both chosen days fall inside the range when
                // stored holiday dates carry no time part.
                DateTime fromDate = m_FromDate.Value.Date, toDate = m_ToDate.Value.Date;
                // -1 stands for no facility filter; the query's "facilityId == -1" test then
                // passes every facility.
                long facilityId = -1;
                if (m_FacilityCB.SelectedIndex > -1)
                {
                    // SelectedValue is the facility Id, because ValueMember is "Id".
                    facilityId = Convert.ToInt64(m_FacilityCB.SelectedValue.ToString());
                }
                // The join is an inner join, so a holiday whose FacilityId matches no facility row
                // is not listed.
                var holidayList = (from x in db.Holidaymasters
                                   join y in db.FacilityMasters on x.FacilityId equals y.Id
                                   where x.HOLIDAYDATE >= fromDate && x.HOLIDAYDATE <= toDate
                              && (facilityId == -1 || facilityId == x.FacilityId)
                                   select new HolidayView()
                                   {
                                       Id = x.Id,
                                       FacilityId = x.FacilityId,
                                       Description = x.HOLIDAY_DESC,
                                       HolidayDate = x.HOLIDAYDATE,
                                       Facility = y.Name

                                   }).ToList();
                eMedGrid1.DataGridView.DataSource = holidayList;
                // Grid columns are generated from HolidayView properties on binding, so they can
                // only be hidden after DataSource is set.
                var lstRemove = new List<string>();
                lstRemove.Add("Id");
                lstRemove.Add("FacilityId");
                lstRemove.Add("HolidayDate");
                eMedGrid1.SetInvisibleCols(lstRemove);
            }
        }
        private void HandleFromDateChange(object sender, EventArgs e)
        {
            // Changing From overwrites any To date picked earlier, so From must be chosen first.
            m_ToDate.Value = m_FromDate.Value.AddMonths(1);
        }

        private void HandleAddClick(object sender, EventArgs e)
        {
            AddHolidayMasterForm holidayMasterForm = new AddHolidayMasterForm();
            holidayMasterForm.StartPosition = FormStartPosition.CenterParent;
            // The dialog is modal, and the grid is refreshed afterwards whether or not anything
            // was saved.
            holidayMasterForm.ShowDialog();
            holidayMasterForm.Dispose();
            this.HandleSearchClick(null, null);
        }

        private void HandleEditClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
            {
                // A detached entity is built from the selected row's cells, including hidden ones,
                // and handed to the edit dialog.
                Holidaymaster hldMaster = new Holidaymaster();
                hldMaster.HOLIDAY_DESC = eMedGrid1.DataGridView.SelectedRows[0].Cells["Description"].Value.ToString();
                // DataGridView looks up column names without regard to case, so "id" and
                // "HOLIDAYDATE" find the Id and HolidayDate columns.
                hldMaster.Id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                // The date goes through ToString and Parse, so it round-trips through the current
                // culture's format.
                hldMaster.HOLIDAYDATE = DateTime.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["HOLIDAYDATE"].Value.ToString());
                hldMaster.FacilityId = (long)eMedGrid1.DataGridView.SelectedRows[0].Cells["FacilityId"].Value;
                AddHolidayMasterForm holidayMasterForm = new AddHolidayMasterForm(hldMaster);
                holidayMasterForm.StartPosition = FormStartPosition.CenterParent;
                holidayMasterForm.ShowDialog();
                holidayMasterForm.Dispose();
                HandleSearchClick(null, null);
            }
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
            {
                using (var eMedDBContext = new eMedDBContext())
                {
                    var db = eMedDBContext.DB;
                    long Id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                    // The row is fetched by id in a fresh context, removed, and committed before
                    // the grid is refreshed.
                    var q = db.Holidaymasters.Where(s => s.Id == Id).FirstOrDefault();
                    db.Holidaymasters.Remove(q);
                    eMedDBContext.Commit();
                }
                HandleSearchClick(null, null);
            }
        }

        void HandleDeleteAllClick(object sender, EventArgs e)
        {
            using (var eMedDBContext = new eMedDBContext())
            {
                var db = eMedDBContext.DB;
                // Only the rows in the grid are removed, which are those from the last search, not
                // every holiday; one Commit saves all of them.
                foreach (DataGridViewRow item in eMedGrid1.DataGridView.Rows)
                {
                    long Id = long.Parse(item.Cells["id"].Value.ToString());
                    var q = db.Holidaymasters.Where(s => s.Id == Id).FirstOrDefault();
                    db.Holidaymasters.Remove(q);
                }
                eMedDBContext.Commit();
            }
            HandleSearchClick(null, null);
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            // The first search runs with the default dates and the facility that is selected once
            // binding is done.
            this.HandleSearchClick(null, null);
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
        /// The filter panel docks at the top and the button panel at the bottom; the grid, added
        /// first, fills the space left between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_SearchBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_FacilityCB = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_ToDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.m_FromDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_AddBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_EditBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteAllBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_FacilityCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(795, 539);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(795, 539);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(795, 539);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.eMedGrid1);
            this.kryptonPanel3.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel3.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(795, 539);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.AddCount = true;
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 89);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(795, 350);
            this.eMedGrid1.TabIndex = 68;
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.m_SearchBT);
            this.kryptonPanel6.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel6.Controls.Add(this.m_FacilityCB);
            this.kryptonPanel6.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel6.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel6.Controls.Add(this.m_ToDate);
            this.kryptonPanel6.Controls.Add(this.m_FromDate);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(795, 89);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.kryptonPanel6.TabIndex = 67;
            // 
            // m_SearchBT
            // 
            this.m_SearchBT.Location = new System.Drawing.Point(662, 54);
            this.m_SearchBT.Name = "m_SearchBT";
            this.m_SearchBT.Size = new System.Drawing.Size(110, 25);
            this.m_SearchBT.TabIndex = 65;
            this.m_SearchBT.Values.Text = "Search";
            this.m_SearchBT.Click += new System.EventHandler(this.HandleSearchClick);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(29, 13);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel6.TabIndex = 64;
            this.kryptonLabel6.Values.Text = "Facility : ";
            // 
            // m_FacilityCB
            // 
            this.m_FacilityCB.DropDownWidth = 121;
            this.m_FacilityCB.Location = new System.Drawing.Point(90, 12);
            this.m_FacilityCB.Name = "m_FacilityCB";
            this.m_FacilityCB.Size = new System.Drawing.Size(232, 21);
            this.m_FacilityCB.TabIndex = 63;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(328, 56);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(59, 20);
            this.kryptonLabel5.TabIndex = 62;
            this.kryptonLabel5.Values.Text = "To Date : ";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(14, 55);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(74, 20);
            this.kryptonLabel4.TabIndex = 61;
            this.kryptonLabel4.Values.Text = "From Date : ";
            // 
            // m_ToDate
            // 
            this.m_ToDate.CalendarTodayDate = new System.DateTime(2012, 1, 17, 0, 0, 0, 0);
            this.m_ToDate.Location = new System.Drawing.Point(391, 54);
            this.m_ToDate.Name = "m_ToDate";
            this.m_ToDate.Size = new System.Drawing.Size(232, 21);
            this.m_ToDate.TabIndex = 8;
            // 
            // m_FromDate
            // 
            this.m_FromDate.CalendarTodayDate = new System.DateTime(2012, 1, 17, 0, 0, 0, 0);
            this.m_FromDate.Location = new System.Drawing.Point(90, 54);
            this.m_FromDate.Name = "m_FromDate";
            this.m_FromDate.Size = new System.Drawing.Size(232, 21);
            this.m_FromDate.TabIndex = 7;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.m_AddBT);
            this.kryptonPanel4.Controls.Add(this.m_EditBT);
            this.kryptonPanel4.Controls.Add(this.m_deleteAllBT);
            this.kryptonPanel4.Controls.Add(this.m_deleteBT);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 439);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(795, 100);
            this.kryptonPanel4.TabIndex = 66;
            // 
            // m_AddBT
            // 
            this.m_AddBT.Location = new System.Drawing.Point(14, 40);
            this.m_AddBT.Name = "m_AddBT";
            this.m_AddBT.Size = new System.Drawing.Size(161, 48);
            this.m_AddBT.TabIndex = 59;
            this.m_AddBT.Values.Text = "ADD";
            this.m_AddBT.Click += new System.EventHandler(this.HandleAddClick);
            // 
            // m_EditBT
            // 
            this.m_EditBT.Location = new System.Drawing.Point(181, 40);
            this.m_EditBT.Name = "m_EditBT";
            this.m_EditBT.Size = new System.Drawing.Size(158, 48);
            this.m_EditBT.TabIndex = 64;
            this.m_EditBT.Values.Text = "EDIT";
            this.m_EditBT.Click += new System.EventHandler(this.HandleEditClick);
            // 
            // m_deleteAllBT
            // 
            this.m_deleteAllBT.Location = new System.Drawing.Point(544, 40);
            this.m_deleteAllBT.Name = "m_deleteAllBT";
            this.m_deleteAllBT.Size = new System.Drawing.Size(165, 48);
            this.m_deleteAllBT.TabIndex = 62;
            this.m_deleteAllBT.Values.Text = "DELETE ALL";
            this.m_deleteAllBT.Click += new System.EventHandler(this.HandleDeleteAllClick);
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(360, 40);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(158, 48);
            this.m_deleteBT.TabIndex = 63;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // HolidayMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 539);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "HolidayMasterForm";
            this.Text = "HolidayMasterForm";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_FacilityCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
