/*
 * Lets the user find one Drug, Disease or Clinic row and hands back its Id. The caller sets
 * SearchType, and may also set KeyName, Header and FormHeader, before showing the form. Typing or
 * pressing SEARCH builds a LIKE query for that type, runs it through DBContext.RunQuery and binds
 * the result to the grid. Double-clicking a data row stores its Id, returns DialogResult OK and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData;
using Enums = VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;


namespace VellaRio.eMedApp.Forms.Others
{
    public partial class GenericSearchFrm : Form
    {
        private string _resultId = null;
        private string _header = null;
        /// <summary>
        /// Stays at the enum default unless the caller sets SearchType. Any value other than the
        /// three handled types makes SearchSQL throw, and HandleSearchClick shows that message.
        /// </summary>
        Enums.SearchType _searchType = default(Enums.SearchType);

        public GenericSearchFrm()
        {
            InitializeComponent();
            eMedGrid1.DataGridView.CellDoubleClick += this.HandleOnDoubleClick;
        }

        private void HandleOnDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Cleared first, so a double-click on the header row (index -1) leaves ResultId null
            // rather than keeping a stale value.
            _resultId = null;
            if (e.RowIndex < 0) return;

            DataGridViewRow row = (DataGridViewRow)eMedGrid1.DataGridView.Rows[e.RowIndex];
            // Every query in SearchSQL selects an Id column, so this lookup works whichever search
            // type filled the grid.
            _resultId = row.Cells["Id"].Value.ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DBContext.RunQuery(SearchSQL());
                eMedGrid1.DataGridView.DataSource = dt;

                // Id must stay in the bound data for the double-click to read it, but it is hidden
                // from view.
                List<string> colsInVisi = new List<string>();
                colsInVisi.Add("Id");
                eMedGrid1.SetInvisibleCols(colsInVisi);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private string SearchSQL()
        {
            // Single quotes are doubled so the text stays inside the SQL string literal: O'Brien
            // becomes O''Brien.
            string criteria = m_drugTB.Text.Replace("'", "''");

            string strSQL = "";
            // Each branch matches the criteria anywhere inside the listed columns. The Disease
            // query uses an INNER JOIN, so diseases without a matching type are not returned.
            if (_searchType == Enums.SearchType.Drug)
            {
                strSQL = "Select dr.Id, dr.Drug_Name as [Name], dr.drug_brandName as [Brand Name], dg.Name as [Drug Group] ";
                strSQL += ",dr.drug_strength as [Strength]";
                strSQL += " FROM DRUG as dr ";
                strSQL += " LEFT JOIN DrugGroup as dg ON dg.Id=dr.DrugGr_Id ";
                strSQL += " WHERE dr.Drug_Name like '%" + criteria + "%'";
                strSQL += " OR dr.drug_brandName like '%" + criteria + "%'";
                strSQL += " OR dg.Name like '%" + criteria + "%'";
            }
            else if (_searchType == Enums.SearchType.Disease)
            {
                strSQL = "Select d.Id, d.Name as [Disease Name], dt.Name as [Disease Type] ";
                strSQL += " FROM Disease as d ";
                strSQL += " INNER JOIN DiseaseType as dt on dt.Id=d.DiseaseTypeId";
                strSQL += " WHERE d.Name like '%" + criteria + "%'";
            }
            else if (_searchType == Enums.SearchType.Clinic)
            {
                strSQL = "select p.Id,p.Establishment as [Clinic Name], (p.FirstName + ' ' + p.LastName) as Owner FROM MedicalPractioner as p";
                strSQL += " WHERE p.Establishment like '%" + criteria + "%'";
                strSQL += " OR p.FirstName like '%" + criteria + "%'";
                strSQL += " OR p.LastName like '%" + criteria + "%'";
            }
            else
            {
                throw new Exception ("Invalid Search Type");
            }

            return strSQL;
        }

        private void HandleKeyUP(object sender, KeyEventArgs e)
        {
            // Fires on every key release once the box holds three or more characters. Typing 'asp'
            // searches at 'asp' but not at 'as'.
            if (m_drugTB.Text.Length > 2)
            {
                HandleSearchClick(null, null);
            }
        }

        /// <summary>
        /// Relabels the caption beside the search box, which the designer sets to "Drug".
        /// </summary>
        public string KeyName
        {
            get { return m_keyLable.Text; }
            set { m_keyLable.Text = value; }
        }

        public string Header
        {
            get { return _header; }
            set
            {
                _header = value;
                eMedGrid1.HeaderText = value;
            }
        }

        /// <summary>
        /// Null until a data row has been double-clicked.
        /// </summary>
        public string ResultId
        {
            get { return _resultId; }
        }

        public Enums.SearchType SearchType
        {
            get { return _searchType; }
            set { _searchType = value; }
        }

        public string FormHeader
        {
            set { this.Text = value; }
        }

	}
}
