/*
 * Shows examination rows in a grid above an OK button and reports which rows the user ticked. Init
 * loads data only when VisitId is positive. PostBind then hides the key and ordering columns,
 * sizes the flag columns and, when ShowSelection is on, leaves only the Select column editable.
 * SelectedItems collects the Id of every ticked row, and OkBT exposes the button so a host can
 * react to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedApp.Controls.Common;
using ComponentFactory.Krypton.Toolkit;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class SkeletalViewCtr : UserControl
    {

        public SkeletalViewCtr()
        {
            InitializeComponent();
            // Replaces the empty header text set in the designer.
            eMedGrid1.HeaderText = "Examinations";
        }

        public long VisitId { get; set; }
        public bool ShowSelection { get; set; }

        public void Init()
        {
            // A zero or negative VisitId leaves the grid unloaded.
            if (VisitId > 0)
            {
                ShowEncounter();
            }
        }

        private void PostBind()
        {
            eMedGrid1.DataGridView.Columns["Id"].Visible = false;
            eMedGrid1.DataGridView.Columns["Select"].Visible = ShowSelection;
            eMedGrid1.DataGridView.Columns["GrpOrder"].Visible = false; ;
            eMedGrid1.DataGridView.Columns["ExamOrder"].Visible = false; ;
            eMedGrid1.DataGridView.Columns["GroupName"].Visible = false; ;

            eMedGrid1.DataGridView.Columns["Name"].Width = 120;
           int w = 50;
            eMedGrid1.DataGridView.Columns["Select"].Width = w;
            eMedGrid1.DataGridView.Columns["R_Pain"].Width = w;
            eMedGrid1.DataGridView.Columns["R_Swelling"].Width = w;
            eMedGrid1.DataGridView.Columns["L_Pain"].Width = w;
            eMedGrid1.DataGridView.Columns["L_Swelling"].Width = w;

            // Without selection the whole grid is read-only; with it, the loop below unlocks just
            // the Select column.
            eMedGrid1.DataGridView.ReadOnly = !ShowSelection;

            if (ShowSelection)
            {
                foreach (DataGridViewColumn col in eMedGrid1.DataGridView.Columns)
                {
                    if (col.Name.ToLower() == "select")
                        col.ReadOnly = false;
                    else
                        col.ReadOnly = true;
                }
            }
        }

        public List<string> SelectedItems
        {
            get
            {
                List<string> list = new List<string>();
                foreach (DataGridViewRow row in  eMedGrid1.DataGridView.Rows)
                {
                    string id = row.Cells["Id"].Value.ToString();
                    // A ticked checkbox cell gives "True", which lowercases to "true"; any other
                    // value, such as "False", skips the row.
                    if (row.Cells["select"].Value.ToString().ToLower() == "true")
                    {
                        list.Add(id);
                    }
                }
                return list;
            }
        }

        public KryptonButton OkBT { get { return kryptonButton1; } }
    }

}
