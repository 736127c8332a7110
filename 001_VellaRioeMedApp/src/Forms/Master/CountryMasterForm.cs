/*
 * A country master screen where users add, rename and delete rows of the Country table, shown in
 * an eMedGrid. The form's Load event fills the grid from DomainAPIBase.GetAll. Double-clicking a
 * row loads its name into the text box and switches Save into update mode. Save and Delete write
 * with SQL strings sent through DBContext.RunQuery, then PostSave reloads the grid and returns the
 * form to insert mode.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public class CountryMasterForm : KryptonForm
    {
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonPanel kryptonPanel;
        private KryptonManager kryptonManager;
        private KryptonButton m_deleteBT;
        private KryptonButton m_saveBT;
        private KryptonTextBox m_countryNameTB;
        private KryptonLabel kryptonLabel1;
        private eMedGrid eMedGrid1;
        /// <summary>
        /// Set together with m_updateCountry by a grid double-click and cleared by PostSave; while
        /// true, Save renames m_updateCountry instead of inserting.
        /// </summary>
        private bool m_isUpdateMode = false;
        private Country m_updateCountry = null;
        private IContainer components = null;

        public CountryMasterForm()
        {
            InitializeComponent();
            // Double-clicking a data row switches the form into update mode through
            // HandleGridCellDbClick.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        #region Handlers

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if(e.RowIndex < 0) return;
            var country = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as Country;
            m_countryNameTB.Text = country.Name;
            m_updateCountry = country;
            m_isUpdateMode = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void LoadCountry()
        {
            var items = new List<Country>();
            using (DomainAPIBase objApi=new DomainAPIBase())
            {
                var objct = new Country();
                // Each returned item is cast to Country, and ToList fills the list before the
                // DomainAPIBase is disposed at the end of the using block.
                items = objApi.GetAll(objct).Select(m => (m as Country)).ToList();
            }
            eMedGrid1.HeaderText = "No of country:";
            eMedGrid1.DataGridView.DataSource = items;

            var invisibleCols = new List<string>();
            invisibleCols.Add("COUNTRY_CODE");
            invisibleCols.Add("USER_CD");
            invisibleCols.Add("USER_TIME");
            invisibleCols.Add("Id");
            // These columns are only hidden: the Id column remains in each row, and
            // HandleDeleteClick reads it from the selected row.
            eMedGrid1.SetInvisibleCols(invisibleCols);
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a name stays inside its SQL string literal, e.g. Cote
            // d'Ivoire becomes Cote d''Ivoire.
            return value == null ? null : value.Replace("'", "''");
        }

        private void HandleSaveClick(object sender,EventArgs e)
        {
            try
            {
                var country = new Country();
                country.Name = m_countryNameTB.Text;

                if (string.IsNullOrEmpty(country.Name))
                    throw new Exception("Please enter country!!!");

                // The duplicate lookup runs before the mode check, and both branches test its row
                // count.
                var query = "select * from Country where Name = '" + EscapeSql(country.Name) + "'";
                var dtConfi = DBContext.RunQuery(query);
                if (m_isUpdateMode)
                {
                    // If the name is unchanged, nothing is written, but PostSave below still
                    // resets the form.
                    if (country.Name != m_updateCountry.Name)
                    {
                        if (dtConfi.Rows.Count>0)
                            throw new Exception("This country has already been added");

                        var updateSql = "update Country set Name='" + EscapeSql(country.Name) + "'";
                        // The row to rename is matched by its previous name, not by Id.
                        updateSql = updateSql + " where Name=" + "'" + EscapeSql(m_updateCountry.Name) + "'";
                        DBContext.RunQuery(updateSql);
                    }
                }
                else
                {
                    if (dtConfi.Rows.Count > 0)
                        throw new Exception("This country has already been added");

                    var strQuery = country.GetInsertString();
                    DBContext.RunQuery(strQuery);

                }
                // Reached only when no check threw, so a rejected entry stays in the text box for
                // correction.
                PostSave();
            }catch(Exception ex)
            {
                // Empty-name and duplicate checks throw exceptions, so they appear here as message
                // boxes.
                MessageBox.Show(ex.Message);
            }
        }

        private void HandleOnLoad(object sender,EventArgs e)
        {

            LoadCountry();
        }

        private void PostSave()
        {
            // Reloads the grid first, then returns the button, Delete visibility and text box to
            // insert mode.
            LoadCountry();
            m_isUpdateMode = false;
            m_saveBT.Text = "Save";
            m_deleteBT.Visible = false;
            m_countryNameTB.Text = "";
        }

        private void HandleDeleteClick(object sender,EventArgs e)
        {
            try
            {
                if(eMedGrid1.DataGridView.SelectedRows == null)
                    return;
                var objCountry = new Country();
                objCountry.Id =
                    int.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString());

                var deleteQuery = "delete from Country where Id =" + objCountry.Id;
                DBContext.RunQuery(deleteQuery);
                PostSave();
            }catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built. The grid fills the space below the
        /// top-docked group box. The form's Load and Click events both reload the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            kryptonGroupBox1 = new KryptonGroupBox();
            m_deleteBT = new KryptonButton();
            m_saveBT = new KryptonButton();
            m_countryNameTB = new KryptonTextBox();
            kryptonLabel1 = new KryptonLabel();
            kryptonPanel = new KryptonPanel();
            kryptonManager = new KryptonManager(components);
            eMedGrid1 = new eMedGrid();
            ((ISupportInitialize)kryptonGroupBox1).BeginInit();
            kryptonGroupBox1.Panel.SuspendLayout();
            kryptonGroupBox1.SuspendLayout();
            ((ISupportInitialize)kryptonPanel).BeginInit();
            kryptonPanel.SuspendLayout();
            SuspendLayout();
            //
            // kryptonGroupBox1
            //
            kryptonGroupBox1.Dock = DockStyle.Top;
            kryptonGroupBox1.Location = new Point(0, 0);
            kryptonGroupBox1.Name = "kryptonGroupBox1";
            kryptonGroupBox1.Panel.Controls.Add(m_deleteBT);
            kryptonGroupBox1.Panel.Controls.Add(m_saveBT);
            kryptonGroupBox1.Panel.Controls.Add(m_countryNameTB);
            kryptonGroupBox1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroupBox1.Size = new Size(670, 91);
            kryptonGroupBox1.TabIndex = 2;
            kryptonGroupBox1.Values.Heading = "Country Master";
            //
            // m_deleteBT
            //
            m_deleteBT.Location = new Point(445, 20);
            m_deleteBT.Name = "m_deleteBT";
            m_deleteBT.Size = new Size(90, 25);
            m_deleteBT.TabIndex = 3;
            m_deleteBT.Values.Text = "Delete";
            m_deleteBT.Click += HandleDeleteClick;
            //
            // m_saveBT
            //
            m_saveBT.Location = new Point(349, 20);
            m_saveBT.Name = "m_saveBT";
            m_saveBT.Size = new Size(90, 25);
            m_saveBT.TabIndex = 2;
            m_saveBT.Values.Text = "Save";
            m_saveBT.Click += HandleSaveClick;
            //
            // m_countryNameTB
            //
            m_countryNameTB.Location = new Point(103, 22);
            m_countryNameTB.Name = "m_countryNameTB";
            m_countryNameTB.Size = new Size(240, 20);
            m_countryNameTB.TabIndex = 1;
            //
            // kryptonLabel1
            //
            kryptonLabel1.Location = new Point(10, 20);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(96, 20);
            kryptonLabel1.TabIndex = 0;
            kryptonLabel1.Values.Text = "Country Name : ";
            //
            // kryptonPanel
            //
            kryptonPanel.Controls.Add(eMedGrid1);
            kryptonPanel.Controls.Add(kryptonGroupBox1);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.Size = new Size(670, 347);
            kryptonPanel.TabIndex = 0;
            //
            // eMedGrid1
            //
            eMedGrid1.Dock = DockStyle.Fill;
            eMedGrid1.HeaderText = "";
            eMedGrid1.Location = new Point(0, 91);
            eMedGrid1.Name = "eMedGrid1";
            eMedGrid1.NeedsHeader = true;
            eMedGrid1.Size = new Size(670, 256);
            eMedGrid1.TabIndex = 3;
            //
            // CountryMasterForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(670, 347);
            Controls.Add(kryptonPanel);
            Name = "CountryMasterForm";
            Text = "CountryMasterForm";
            Load += HandleOnLoad;
            Click += HandleOnLoad;
            kryptonGroupBox1.Panel.ResumeLayout(false);
            kryptonGroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)kryptonGroupBox1).EndInit();
            kryptonGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)kryptonPanel).EndInit();
            kryptonPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
