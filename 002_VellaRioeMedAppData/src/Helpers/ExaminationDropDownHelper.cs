/*
 * Fills Krypton combo boxes with examination lookup lists and picks a default entry. Every Fill
 * method follows the same path. It takes the list from CacheHelper when caching is on, and
 * otherwise, or when that list is null or empty, loads all rows through DomainAPIBase and writes
 * them back to CacheHelper. It then sorts the list, appends each item to the combo and selects the
 * item whose Id text equals defId, or the first item. Each lookup type has its own CacheHelper
 * field, and a type's field is shared by every call for that type.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using System.Collections.Generic;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public class ExaminationDropDownHelper : DropDownHelper
    {
        /// <summary>
        /// Items sort by Name. Example: with defId "7", the item whose Id.ToString() is "7" gets
        /// selected. A defId of "07" matches nothing, so the first sorted item is selected instead.
        /// The four methods that follow repeat these exact steps for their own types.
        /// </summary>
        public void FillHeightUnitMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new HeightUnitMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<HeightUnitMaster>();
            // With caching off, list stays as the fresh empty List. The empty check below then
            // forces a database load on every call.
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.heightUnitMaster;
            }
            // A cached list that is null or empty is loaded again. So a table with no rows hits
            // the database on every call, even with caching on.
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    // The `as` cast gives null for any returned object that is not a
                    // HeightUnitMaster, rather than throwing.
                    list = db.GetAll(dummy).Select(e => e as HeightUnitMaster).ToList();
                    // The loaded list is stored in the cache even when CacheEnabled is false. It
                    // is only read back when caching is on.
                    CacheHelper.heightUnitMaster = list;
                }
            }

            // OrderBy builds a new list, so the cached list keeps the order in which the database
            // returned it.
            list = list.OrderBy(r => r.Name).ToList();

            foreach (var item in list)
            {
                // Items are appended to whatever the combo already holds. A second call on the
                // same combo adds every entry again.
                cmb.Items.Add(item);
            }

            // A null or empty defId selects the first sorted item. With no items, nothing is
            // selected.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // SingleOrDefault throws InvalidOperationException when two items share the same
                // Id text. When none match, it returns null.
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    // An unknown defId falls back to the first item, the same as having no
                    // default.
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow as the height units, with body temperature entries sorted by Name.
        /// </summary>
        public void FillBodyTempratureMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new BodyTempratureMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<BodyTempratureMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.bodyTempratureMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as BodyTempratureMaster).ToList();
                    CacheHelper.bodyTempratureMaster = list;
                }
            }

            list = list.OrderBy(r => r.Name).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow for pallor entries, also sorted by Name.
        /// </summary>
        public void FillPallorMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new PallorMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<PallorMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.pallorMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as PallorMaster).ToList();
                    CacheHelper.pallorMaster = list;
                }
            }

            list = list.OrderBy(r => r.Name).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// From here on, lists sort by Sequence instead of Name, so the first item, which is the
        /// fallback default, is the one with the lowest Sequence.
        /// </summary>
        public void FillIcterusMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new IcterusMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<IcterusMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.icterusMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as IcterusMaster).ToList();
                    CacheHelper.icterusMaster = list;
                }
            }

            // OrderBy is stable, so entries with equal Sequence keep the order in which they were
            // loaded or cached.
            list = list.OrderBy(r => r.Sequence).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow for edema entries, sorted by Sequence.
        /// </summary>
        public void FillEdemaMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new EdemaMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<EdemaMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.edemaMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as EdemaMaster).ToList();
                    CacheHelper.edemaMaster = list;
                }
            }

            list = list.OrderBy(r => r.Sequence).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow for clubbing entries, sorted by Sequence.
        /// </summary>
        public void FillClubbingMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new ClubbingMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<ClubbingMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.clubbingMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as ClubbingMaster).ToList();
                    CacheHelper.clubbingMaster = list;
                }
            }

            list = list.OrderBy(r => r.Sequence).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow for cyanosis entries, sorted by Sequence.
        /// </summary>
        public void FillCyanosisMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new CyanosisMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<CyanosisMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.cyanosisMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as CyanosisMaster).ToList();
                    CacheHelper.cyanosisMaster = list;
                }
            }

            list = list.OrderBy(r => r.Sequence).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Same flow for lymphadenopathy entries, sorted by Sequence, with selection rules
        /// identical to the methods above.
        /// </summary>
        public void FillLymphadenopathyMaster(KryptonComboBox cmb, string defId)
        {
            var dummy = new LymphadenopathyMaster();
            var select = dummy.GetSelectAllString();
            var list = new List<LymphadenopathyMaster>();
            if (CacheHelper.CacheEnabled)
            {
                list = CacheHelper.lymphadenopathyMaster;
            }
            if (list == null || list.Count == 0)
            {
                using (var db = new DomainAPIBase())
                {
                    list = db.GetAll(dummy).Select(e => e as LymphadenopathyMaster).ToList();
                    CacheHelper.lymphadenopathyMaster = list;
                }
            }

            list = list.OrderBy(r => r.Sequence).ToList();

            foreach (var item in list)
            {
                cmb.Items.Add(item);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var data = list.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (data != null)
                {
                    cmb.SelectedItem = data;
                }
                else
                {
                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
                }
            }
        }
    }
}
