/*
 * Disease types are edited here as a flat list. On construction every row is loaded into the grid
 * with the Id column hidden. Save inserts or updates one row built from the text box, Delete
 * removes the selected grid row, and both then reload the grid so it matches the table. Any
 * exception, including the empty-name check, is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedApp.Controls.Master
{
    public partial class DiseaseCtr : UserControl
    {
        public DiseaseCtr()
        {
            InitializeComponent();
            // Loading runs after InitializeComponent because it writes into the grid that
            // InitializeComponent creates.
            LoadDisease();
        }

        private void LoadDisease()
        {
            List<Diseasetype> types = new List<Diseasetype>();
            using (DomainAPIBase api = new DomainAPIBase())
            {
                // The `as` cast turns any returned item that is not a Diseasetype into a null list
                // entry instead of throwing.
                types = (from a in api.GetAll(new Diseasetype())
                         select a as Diseasetype).ToList<Diseasetype>();
            }
            // Assigning a new list replaces the previous binding, which is how every reload
            // refreshes the view.
            eMedGrid1.DataGridView.DataSource = types;

            //HERE U CAN HIDE THE FIELDS U WANT
            List<string> toHide = new List<string>();
            toHide.Add("Id");
            // Id stays bound while hidden, so HandleDeleteClick can still read it from the
            // selected row's "Id" cell.
            this.eMedGrid1.SetInvisibleCols(toHide);

        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                Diseasetype type = new Diseasetype();

                // Trimming makes whitespace-only input empty, so "   " raises the "Please enter
                // disease type" message.
                type.Name = m_diseaseTypeTB.Text.Trim();
                if (String.IsNullOrEmpty(type.Name)) 
                    throw new Exception("Please enter disease type");

                //now lets save
                if (String.IsNullOrEmpty(type.Id))
                {
                    //create new
                    DBContext.RunQuery(type.GetInsertString("id"));
                  }
                else
                {
                    DBContext.RunUpdate(type.GetUpdateString("id"));
                }

                // Reloads only after a successful write; a failed query jumps straight to the
                // catch.
                LoadDisease();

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
                // With nothing selected the click does nothing and shows no message.
                if (this.eMedGrid1.DataGridView.SelectedRows == null || this.eMedGrid1.DataGridView.SelectedRows.Count == 0) return;
                string id = this.eMedGrid1.DataGridView.SelectedRows[0].Cells["Id"].Value.ToString();
                // Single quotes in the id are doubled, so ab'c becomes 'ab''c' inside the SQL
                // literal.
                string sqlstr = "delete from Diseasetype where Id='" + id.Replace("'", "''") + "'";
                DBContext.RunQuery(sqlstr);

                LoadDisease();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
         }
    }
}
