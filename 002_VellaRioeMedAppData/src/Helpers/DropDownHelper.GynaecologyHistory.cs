/*
 * Fills Krypton combo boxes with gynaecology master records (dysmenorrhea and amenorrhea), sorted
 * by name, and selects a default entry. Both methods follow the same path: take the list from
 * CacheHelper when caching is on, otherwise or when that list is null or empty load every record
 * through DomainAPIBase and store it in CacheHelper, then add the items and pick the selection.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedAppData.Helpers
{
    public partial class DropDownHelper : HelperBase
    {
        public DropDownHelper()
        {
        }

        public void FillGyncDysmenorrheaMaster(KryptonComboBox cmb, string defId)
        {
            GyncDysmenorrheaMaster q = new GyncDysmenorrheaMaster();
            string s = q.GetSelectAllString();            
            
            List<GyncDysmenorrheaMaster> searchList = new List<GyncDysmenorrheaMaster>();
            // With caching off, the list stays empty here, so the database is always queried
            // below.
            if (CacheHelper.CacheEnabled)
            {
                searchList = CacheHelper.gynDysmenorrheaMaster;
            }

            if (searchList == null || searchList.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    searchList = db.GetAll(q).Select(e => e as GyncDysmenorrheaMaster).ToList();
                    // The loaded list is written to the cache even when caching is disabled.
                    CacheHelper.gynDysmenorrheaMaster = searchList;
                }
            }

            // OrderBy builds a new list, so the cached list keeps its original order.
            searchList = searchList.OrderBy(r => r.Name).ToList();
            foreach (GyncDysmenorrheaMaster r in searchList)
            {
                // Items are appended without clearing the combo, so calling twice on the same
                // control duplicates entries.
                cmb.Items.Add(r);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The match compares Id as a string, so defId "3" matches a record whose Id prints
                // as "3". SingleOrDefault throws if two records match, and with no match the
                // current selection is left as it was.
                GyncDysmenorrheaMaster f = searchList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (f != null)
                {
                    cmb.SelectedItem = f;
                }
            }
        }


        public void FillGyncAmenorrheaMaster(KryptonComboBox cmb, string defId)
        {
            GyncAmenorrheaMaster q = new GyncAmenorrheaMaster();
            string s = q.GetSelectAllString();            

            List<GyncAmenorrheaMaster> searchList = new List<GyncAmenorrheaMaster>();
            if (CacheHelper.CacheEnabled)
            {
                searchList = CacheHelper.gyncAmenorrheaMaster;
            }

            if (searchList == null || searchList.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    // Same load-and-cache step as the dysmenorrhea list, using its own cache
                    // field.
                    searchList = db.GetAll(q).Select(e => e as GyncAmenorrheaMaster).ToList();
                    CacheHelper.gyncAmenorrheaMaster = searchList;
                }
            }

            searchList = searchList.OrderBy(r => r.Name).ToList();
            foreach (GyncAmenorrheaMaster r in searchList)
            {
                cmb.Items.Add(r);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                GyncAmenorrheaMaster f = searchList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (f != null)
                {
                    cmb.SelectedItem = f;
                }
            }
        }
    }
}
