/*
 * Fills Krypton combo boxes with lookup records such as communities, countries, diagnosis levels,
 * practitioners and imaging entries, and can select one as the default. Every method follows the
 * same path: it takes the matching static list from CacheHelper when caching is on, and loads all
 * rows through DomainAPIBase when that list is null or empty. It writes the loaded list back to
 * CacheHelper, sorts a copy, appends it to the combo's Items and then picks a selection from
 * defId. The methods share state only through those CacheHelper lists, and the two imaging group
 * methods read and write the same one.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using System.Linq;
using VellaRio.eMedAppData.Classes;

namespace VellaRio.eMedAppData.Helpers
{
    public partial class DropDownHelper: HelperBase
    {
        #region Fill Methods
        /// <summary>
        /// Adds every community to cmb sorted by Name. An empty defId selects the first item, and
        /// any other value selects the record whose Id text equals it. Items are appended without
        /// clearing cmb, so a second call on the same combo adds each community again.
        /// </summary>
        public void FillCommunity(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            Community x = new Community();
            string s = x.GetSelectAllString();
            List<Community> o = new List<Community>();

            // With caching off, o stays the empty list, so the check below always goes to the
            // database.
            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.community;
            }

            // An empty cached list counts as a miss too. If the table itself is empty, the empty
            // result is cached and every later call queries again.
            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    // The `as` cast assumes GetAll returns only Community objects. Any other
                    // object would become null here and make the Name sort below throw. The result
                    // is stored in the cache even when CacheEnabled is false, so turning caching
                    // on later would find it already filled.
                    o = dal.GetAll(x).Select(e => e as Community).ToList();
                    CacheHelper.community = o;
                }
            }

            // OrderBy with ToList builds a new list, so the cached list keeps its load order and
            // other callers are not affected by this sort.
            o = o.OrderBy(r => r.Name).ToList();

            foreach (Community obj in o)
            {
                // The Community objects themselves become the items, so SelectedItem returns the
                // record rather than a text value.
                cmb.Items.Add(obj);
            }

            // If the list is empty, nothing is selected and SelectedIndex keeps its current value.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Ids are compared as text, exactly and case-sensitively: an Id of 7 matches "7"
                // but not "07". SingleOrDefault returns null when nothing matches, which leaves
                // the selection unchanged. It throws if two records share the same Id text.
                Community newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }

        /// <summary>
        /// Same pattern as FillCommunity, applied to countries and using CacheHelper.country as the
        /// shared list.
        /// </summary>
        public void FillCountry(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            Country x = new Country();
            string s = x.GetSelectAllString();
            List<Country> o = new List<Country>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.country;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as Country).ToList();
                    CacheHelper.country = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (Country obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                Country newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Same pattern for DiagnosissubGr records, cached in CacheHelper.diagnosissubGr and sorted
        /// by Name.
        /// </summary>
        public void FillDiagnosissubGr(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            DiagnosissubGr x = new DiagnosissubGr();
            string s = x.GetSelectAllString();
            List<DiagnosissubGr> o = new List<DiagnosissubGr>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.diagnosissubGr;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as DiagnosissubGr).ToList();
                    CacheHelper.diagnosissubGr = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (DiagnosissubGr obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                DiagnosissubGr newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Same pattern for DiagnosisSubsubGr records, cached in CacheHelper.diagnosisSubsubGr and
        /// sorted by Name.
        /// </summary>
        public void FillDiagnosisSubsubGr(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            DiagnosisSubsubGr x = new DiagnosisSubsubGr();
            string s = x.GetSelectAllString();
            List<DiagnosisSubsubGr> o = new List<DiagnosisSubsubGr>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.diagnosisSubsubGr;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as DiagnosisSubsubGr).ToList();
                    CacheHelper.diagnosisSubsubGr = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (DiagnosisSubsubGr obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                DiagnosisSubsubGr newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Same pattern for DiagnosisGroup records, cached in CacheHelper.diagnosisGroup and sorted
        /// by Name.
        /// </summary>
        public void FillDiagnosisGroup(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            DiagnosisGroup x = new DiagnosisGroup();
            string s = x.GetSelectAllString();
            List<DiagnosisGroup> o = new List<DiagnosisGroup>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.diagnosisGroup;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as DiagnosisGroup).ToList();
                    CacheHelper.diagnosisGroup = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (DiagnosisGroup obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                DiagnosisGroup newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Same pattern for Diagnosis records, cached in CacheHelper.diagnosis and sorted by Name.
        /// </summary>
        public void FillDiagnosis(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            Diagnosis x = new Diagnosis();
            string s = x.GetSelectAllString();
            List<Diagnosis> o = new List<Diagnosis>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.diagnosis;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as Diagnosis).ToList();
                    CacheHelper.diagnosis = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (Diagnosis obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                Diagnosis newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Same pattern for MedicalPractioner records, cached in CacheHelper.medicalPractioner.
        /// Only the sort key differs from the other methods.
        /// </summary>
        public void FillMedicalPractioner(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            MedicalPractioner x = new MedicalPractioner();
            string s = x.GetSelectAllString();
            List<MedicalPractioner> o = new List<MedicalPractioner>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.medicalPractioner;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as MedicalPractioner).ToList();
                    CacheHelper.medicalPractioner = o;
                }
            }

            // Sorting uses FirstName alone, so practitioners with the same first name keep the
            // order in which they were loaded, because OrderBy is a stable sort.
            o = o.OrderBy(r => r.FirstName).ToList();

            foreach (MedicalPractioner obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                MedicalPractioner newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Fills cmb with only the imaging groups whose I_O is "I". It shares
        /// CacheHelper.imagingGroup with FillImagingGroupOther, so whichever of the two runs first
        /// loads the full table for both.
        /// </summary>
        public void FillImagingGroup(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            ImagingGroup x = new ImagingGroup();
            string s = x.GetSelectAllString();
            List<ImagingGroup> o = new List<ImagingGroup>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.imagingGroup;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as ImagingGroup).ToList();
                    CacheHelper.imagingGroup = o;
                }
            }

            // The filter is applied to a copy, and the cache keeps every group. Groups whose I_O
            // is neither "I" nor "O", including null, appear in neither combo.
            o = o.Where(r => r.I_O == "I").OrderBy(r => r.Name).ToList();

            foreach (ImagingGroup obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The search covers only the filtered list, so a defId that belongs to an "O"
                // group selects nothing here and the current selection stays.
                ImagingGroup newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }
        /// <summary>
        /// Mirror of FillImagingGroup for groups whose I_O is "O", reading and filling the same
        /// shared cache list.
        /// </summary>
        public void FillImagingGroupOther(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            ImagingGroup x = new ImagingGroup();
            string s = x.GetSelectAllString();
            List<ImagingGroup> o = new List<ImagingGroup>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.imagingGroup;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    o = dal.GetAll(x).Select(e => e as ImagingGroup).ToList();
                    CacheHelper.imagingGroup = o;
                }
            }

            // The comparison is exact, so an I_O value of "o" or " O" is left out of the list.
            o = o.Where(r => r.I_O == "O").OrderBy(r => r.Name).ToList();

            foreach (ImagingGroup obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // As in FillImagingGroup, a defId that belongs to an "I" group finds nothing here
                // and leaves the selection unchanged.
                ImagingGroup newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }

        /// <summary>
        /// Same pattern for individual Imaging records, cached in CacheHelper.imaging and sorted by
        /// Name. Unlike the group methods, it applies no I_O filter, so every loaded record is
        /// listed.
        /// </summary>
        public void FillImaging(ComponentFactory.Krypton.Toolkit.KryptonComboBox cmb, string defId)
        {
            Imaging x = new Imaging();
            string s = x.GetSelectAllString();
            List<Imaging> o = new List<Imaging>();

            if (CacheHelper.CacheEnabled)
            {
                o = CacheHelper.imaging;
            }

            if (o == null || o.Count == 0)
            {
                using (DomainAPIBase dal = new DomainAPIBase())
                {
                    // As in the other methods, a failed cast would leave a null in the list and
                    // make the Name sort throw.
                    o = dal.GetAll(x).Select(e => e as Imaging).ToList();
                    CacheHelper.imaging = o;
                }
            }

            o = o.OrderBy(r => r.Name).ToList();

            foreach (Imaging obj in o)
            {
                cmb.Items.Add(obj);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Lookup is against the full sorted list, so any loaded Imaging Id can be
                // preselected. A duplicate Id text makes SingleOrDefault throw.
                Imaging newItem = o.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (newItem != null)
                {
                    cmb.SelectedItem = newItem;
                }
            }
        }

        #endregion       
    }
}
