/*
 * Fills the prescription-template grid with the drug lines of the template numbered
 * PrescriptionId, read from the database in Other_no order, and shows the bottom button panel only
 * once that template has been saved.
 */
using System.Collections.Generic;
using System.Linq;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.Master.Prescription
{
    public partial class PrecriptionDrug
    {
        /// <summary>
        /// Lists the drugs of the current template in their order; like LoadReco, the buttons show only for a saved template.
        /// </summary>
        private void LoadPresc()
        {
            m_bottomPanel.Visible = PrescriptionId > 0;
            // An unsaved template (id 0) clears the grid, so rows of a previously shown template
            // never stay on screen.
            if (PrescriptionId == 0)
            {
                eMedGrid1.DataGridView.DataSource = null;
                return;
            }
            using (var eMedDBContext = new eMedDBContext())
            {
                var db = eMedDBContext.DB;
                // The left joins keep a line whose drug or route row is missing, and ToList runs
                // the query while the context is still open.
                eMedGrid1.DataGridView.DataSource = (from s in db.Drugperfomasubs
                                                     where s.Drugperfoma_id == PrescriptionId
                                                     join d in db.Drugs on s.Drug_id equals (long?)d.Id into drugs
                                                     from d in drugs.DefaultIfEmpty()
                                                     join r in db.Routemasters on s.route_id equals (int?)r.Id into routes
                                                     from r in routes.DefaultIfEmpty()
                                                     orderby s.Other_no
                                                     select new
                                                     {
                                                         // Remark falls back to the line's plain remark when
                                                         // drug_remark is null.
                                                         Id = s.ID,
                                                         Drug = d.drug_brandname,
                                                         Generic = d.Drug_Name,
                                                         Route = r.Name,
                                                         Frequency = s.Freq,
                                                         Dose = s.Drugdose,
                                                         Days = s.days,
                                                         Remark = s.drug_remark ?? s.remark
                                                     }).ToList();
            }
            // Id is hidden only after binding, because the grid's columns come from the bound
            // list; the value stays in each row's data.
            eMedGrid1.SetInvisibleCols(new List<string> { "Id" });
        }
    }
}
