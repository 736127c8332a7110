/*
 * Lets the user list, add, edit and delete appointment type records. On load,
 * LoadAppointmentMaster fills the grid. Double-clicking a row copies its record into the inputs
 * and switches to update mode. Save validates the inputs, writes them into a new record or the
 * selected one, runs the insert or update SQL, then reloads the grid and clears the inputs. Delete
 * removes the selected record by Id. m_isUpdateMode and _currMaster are set together by the
 * double-click handler and cleared together by GotoNewMode.
 */
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.Master
{
    public partial class AppointmentTypeMaster : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Decides whether Save inserts or updates, and goes with Delete being visible.
        /// </summary>
        bool m_isUpdateMode = false;
        /// <summary>
        /// Record from the double-clicked row; null in new mode. In update mode Save edits this
        /// object in place.
        /// </summary>
        APPOINTTYPEMAST _currMaster = null;

        public AppointmentTypeMaster()
        {
            InitializeComponent();
            m_deleteBT.Visible = false;

            // Hooks the inner DataGridView of eMedGrid so a double-click can load a row for
            // editing.
            eMedGrid1.DataGridView.CellDoubleClick += HandleGridCellDbClick;
        }

        private void HandleGridCellDbClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row clicks have RowIndex -1 and carry no record.
            if (e.RowIndex < 0) return;

            APPOINTTYPEMAST currMaster = eMedGrid1.DataGridView.Rows[e.RowIndex].DataBoundItem as APPOINTTYPEMAST;
            
            m_desciptionTB.Text = currMaster.APPOINT_TYPE_DESC;
            m_durationTB.Text = currMaster.DURATION_IN_MIN.ToString();
            m_feeTB.Text = currMaster.FEES.ToString();
            m_serviceTaxTB.Text = currMaster.TaxAmt.ToString();

            // Any Apptype other than "N" selects Followup; Save only ever writes "N" or "F".
            if (currMaster.Apptype == "N")
            {
                m_newRB.Checked = true;
            }
            else
            {
                m_followupRB.Checked = true;
            }

            _currMaster = currMaster;

            m_isUpdateMode = true;
            m_saveBT.Text = "Update";
            m_deleteBT.Visible = true;
        }

        private void LoadAppointmentMaster()
        {
            List<APPOINTTYPEMAST> currMasterList = new List<APPOINTTYPEMAST>();
            using (DomainAPIBase DomainAPI = new DomainAPIBase())
            {
                APPOINTTYPEMAST docMAster = new APPOINTTYPEMAST();
                // GetAll is given an empty instance, and its results are cast with as, so an item
                // of another type would become a null entry.
                currMasterList = DomainAPI.GetAll(docMAster)
                                          .Select(x => x as APPOINTTYPEMAST)
                                          .ToList();
            }

            eMedGrid1.HeaderText = "No of Appointment Master:";
            // Binding this list makes each row's DataBoundItem the record that
            // HandleGridCellDbClick reads.
            eMedGrid1.DataGridView.DataSource = currMasterList;
            //Hide Doc_Id Column
            List<string> invColumns = new List<string>();
            invColumns.Add("doc_Id");
            invColumns.Add("Id");
            eMedGrid1.SetInvisibleCols(invColumns);
        }

        /// <summary>
        /// Throws at the first bad field with a message that HandleSaveClick shows; e.g. duration
        /// "15.5" fails int.Parse, while fee "12.5" passes double.Parse.
        /// </summary>
        private void ValidateForm()
        {
            if (string.IsNullOrEmpty(m_desciptionTB.Text.Trim()))
            {
                throw new Exception("Please enter appointment description");
            }

            // The parsed values are discarded; HandleSaveClick parses them again once this passes.
            try
            {
                int.Parse(m_durationTB.Text);
            }
            catch
            {
                throw new Exception("Please enter duration in minutes");
            }

            try
            {
                double.Parse(m_feeTB.Text);
            }
            catch
            {
                throw new Exception("Please enter valid fee");
            }

            try
            {
                double.Parse(m_serviceTaxTB.Text);
            }
            catch
            {
                throw new Exception("Please enter valid service tax");
            }
        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                ValidateForm();

                APPOINTTYPEMAST currmaster = new APPOINTTYPEMAST();

                if (m_isUpdateMode)
                {
                    // This is the same object bound to the grid, so its fields change before the
                    // query runs.
                    currmaster = _currMaster;
                }

                currmaster.APPOINT_TYPE_DESC = m_desciptionTB.Text.Trim();

                if (m_newRB.Checked)
                {
                    currmaster.Apptype = "N";
                }
                else
                {
                    currmaster.Apptype = "F";
                }

                currmaster.DURATION_IN_MIN = int.Parse(m_durationTB.Text);
                currmaster.FEES = double.Parse(m_feeTB.Text);
                currmaster.TaxAmt = double.Parse(m_serviceTaxTB.Text);






                // Update mode returns to new mode at once, so the reload and clear below leave the
                // form ready for a fresh entry.
                if (m_isUpdateMode)
                {
                    DBContext.RunQuery(currmaster.GetUpdateString("Id"));
                    GotoNewMode();
                }
                else
                {
                    DBContext.RunQuery(currmaster.GetInsertString("Id"));
                }

                LoadAppointmentMaster();
                // Resets the text boxes to their designer defaults; the radio buttons keep their
                // state.
                ClearForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GotoNewMode()
        {
            _currMaster = null;

            m_isUpdateMode = false;
            m_deleteBT.Visible = false;
            m_saveBT.Text = "Save";
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                // The Id comes from the record loaded by double-click; Delete is only visible
                // after such a load.
                string sql = "delete from APPOINTTYPEMAST where Id=" + _currMaster.Id.ToString();
                DBContext.RunQuery(sql);

                GotoNewMode();
                LoadAppointmentMaster();
                ClearForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ClearForm()
        {
            m_desciptionTB.Text = "";
            // These values match the designer's starting text, so a cleared form looks like a
            // freshly opened one.
            m_feeTB.Text = "1000";
            m_durationTB.Text = "15";
            m_serviceTaxTB.Text = "0.00";
        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            LoadAppointmentMaster();
        }
    }
}
