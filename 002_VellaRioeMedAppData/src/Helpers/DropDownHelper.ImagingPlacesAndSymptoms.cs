/*
 * Fills Krypton combo boxes with lookup records for imaging, states, cities, clinical sign groups,
 * disease types, banks, symptom groups, symptoms and surgeries, and every method follows the same
 * steps. A method reads its record type's list from CacheHelper when caching is on. If caching is
 * off, or that list is null or empty, it loads all records through a DomainAPIBase and stores them
 * back on CacheHelper. It then sorts by Name (the two imaging methods also filter on I_O), appends
 * the records to the combo, and selects either the first item or the record whose Id text equals
 * the default id. Both imaging methods share one cached list.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    public partial class DropDownHelper : HelperBase
    {
        #region " FILL Imgong"

        /// <summary>
        /// Lists imaging records whose I_O is exactly "I". FillProfileImagingOther reads and writes
        /// the same CacheHelper.imaging list, so whichever runs first with caching on loads it for
        /// both.
        /// </summary>
        public void FillProfileImaging(KryptonComboBox cmb, string defId)
        {
            Imaging obj = new Imaging();
            string abc = obj.GetSelectAllString();

            // Starting from an empty list means that with caching off the check below always sees
            // Count 0 and goes to DomainAPIBase.
            List<Imaging> data = new List<Imaging>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.imaging;
            }

            // An empty cached list counts as a miss, so when GetAll returns no imaging rows, every
            // later call fetches again.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as Imaging).ToList();
                    // The full, unfiltered list is cached, and this happens even with caching off,
                    // so the "I" filter below never narrows what FillProfileImagingOther later
                    // finds.
                    CacheHelper.imaging = data;
                }
            }
            // Where and OrderBy build a new list, so the cached list keeps all rows in fetch
            // order. The match is case-sensitive, so a row with "i" is left out. OrderBy is
            // stable, so records with equal Name keep their fetched order.
            data = data.Where(r => r.I_O == "I").OrderBy(r => r.Name).ToList();

            // Records are appended to whatever the combo already holds; calling this twice on the
            // same combo lists each record twice.
            foreach (Imaging c in data)
            {
                cmb.Items.Add(c);
            }
            // A null or empty defId selects the alphabetically first record, and selects nothing
            // when the filter left no rows.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The Id is matched as text with ordinal equality: defId "7" matches Id 7 but "07"
                // or " 7" does not. SingleOrDefault throws InvalidOperationException if two
                // filtered records give the same Id text.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                // With no match the combo's selection is left as it was instead of falling back to
                // the first item.
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }
        /// <summary>
        /// Same flow as FillProfileImaging but keeps records whose I_O is exactly "O"; when the
        /// shared cache is already filled and caching is on, no DomainAPIBase is created.
        /// </summary>
        public void FillProfileImagingOther(KryptonComboBox cmb, string defId)
        {
            Imaging obj = new Imaging();
            string abc = obj.GetSelectAllString();

            List<Imaging> data = new List<Imaging>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.imaging;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as Imaging).ToList();
                    CacheHelper.imaging = data;
                }
            }
            // Filtering after caching keeps the "I" rows in CacheHelper.imaging for
            // FillProfileImaging.
            data =  data.Where(r => r.I_O == "O").OrderBy(r => r.Name).ToList();

            foreach (Imaging c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Only "O" records are searched, so a defId belonging to an "I" record leaves the
                // selection unchanged.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }
        #endregion

        #region " FILL STATE"

        /// <summary>
        /// Fills the combo with every State sorted by Name, with no filter, using CacheHelper.state
        /// as its cache.
        /// </summary>
        public void FillState(KryptonComboBox cmb, string defId)
        {
            State obj = new State();
            string abc = obj.GetSelectAllString();

            List<State> data = new List<State>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.state;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as State).ToList();
                    // The fetched list is stored whether or not caching is enabled; with caching
                    // off this method never reads it back.
                    CacheHelper.state = data;
                }
            }
            // Sorting copies into a new list, so the cached list keeps the order GetAll returned.
            data = data.OrderBy(r => r.Name).ToList();

            foreach (State c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // For example, defId "12" selects the State whose Id prints as "12"; duplicate Id
                // text among states makes SingleOrDefault throw.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL City Master"

        /// <summary>
        /// Fills the combo with all CityMaster records sorted by Name; no state or other filter is
        /// applied here.
        /// </summary>
        public void FillCity(KryptonComboBox cmb, string defId)
        {
            CityMaster obj = new CityMaster();
            string abc = obj.GetSelectAllString();

            List<CityMaster> data = new List<CityMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.cityMaster;
            }

            // A null CacheHelper.cityMaster, as well as an empty one, triggers the load.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as CityMaster).ToList();
                    CacheHelper.cityMaster = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (CityMaster c in data)
            {
                cmb.Items.Add(c);
            }
            // Empty defId picks index 0 only when at least one city was added.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL ClinicalSignMainGr"

        /// <summary>
        /// Fills the combo with all ClinicalSignMainGr records sorted by Name, cached in
        /// CacheHelper.clinicalSignMainGr.
        /// </summary>
        public void FillClinicalSignMainGroup(KryptonComboBox cmb, string defId)
        {
            ClinicalSignMainGr obj = new ClinicalSignMainGr();
            string abc = obj.GetSelectAllString();

            List<ClinicalSignMainGr> data = new List<ClinicalSignMainGr>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.clinicalSignMainGr;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as ClinicalSignMainGr).ToList();
                    // Later calls with caching on reuse this list without opening a DomainAPIBase.
                    CacheHelper.clinicalSignMainGr = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (ClinicalSignMainGr c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // An unknown defId leaves the new items unselected unless the combo already had a
                // selection.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL ClinicalSignGr"

        /// <summary>
        /// Fills the combo with every ClinicalSignGr sorted by Name. No main-group filter is
        /// applied, so all groups appear together.
        /// </summary>
        public void FillClinicalSignGroup(KryptonComboBox cmb, string defId)
        {
            ClinicalSignGr obj = new ClinicalSignGr();
            string abc = obj.GetSelectAllString();

            List<ClinicalSignGr> data = new List<ClinicalSignGr>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.clinicalSignGr;
            }

            // The DomainAPIBase is disposed by the using block as soon as the list is built.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as ClinicalSignGr).ToList();
                    CacheHelper.clinicalSignGr = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (ClinicalSignGr c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The lookup runs over the sorted copy, whose elements are the same objects added
                // to the combo, so SelectedItem finds the matching item.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL DiseaseType"

        /// <summary>
        /// Fills the combo with all Diseasetype records sorted by Name, cached in
        /// CacheHelper.diseasetype.
        /// </summary>
        public void FillDiseaseType(KryptonComboBox cmb, string defId)
        {
            Diseasetype obj = new Diseasetype();
            string abc = obj.GetSelectAllString();

            List<Diseasetype> data = new List<Diseasetype>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.diseasetype;
            }

            // With caching on and a filled cache, the records come from memory and may not include
            // rows added to the store since they were loaded.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as Diseasetype).ToList();
                    CacheHelper.diseasetype = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (Diseasetype c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Text comparison of Id lets callers pass a stored id string directly; the defId
                // has to be in the exact form Id.ToString() gives.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL BANK"

        /// <summary>
        /// Fills the combo with every BankMaster sorted by Name, cached in CacheHelper.bankMaster.
        /// </summary>
        public void FillBank(KryptonComboBox cmb, string defId)
        {
            BankMaster obj = new BankMaster();
            string abc = obj.GetSelectAllString();

            List<BankMaster> data = new List<BankMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.bankMaster;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as BankMaster).ToList();
                    // Each call that reaches this point replaces the cached bank list with the
                    // freshly loaded one.
                    CacheHelper.bankMaster = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (BankMaster c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                // An empty defId selects the first bank. A defId that matches no bank keeps the
                // combo's earlier selection.
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL SymptomGroup"

        /// <summary>
        /// Fills the combo with all SymptomGroup records sorted by Name, cached in
        /// CacheHelper.symptomGroup.
        /// </summary>
        public void FillSymptomGroup(KryptonComboBox cmb, string defId)
        {
            SymptomGroup obj = new SymptomGroup();
            string abc = obj.GetSelectAllString();

            List<SymptomGroup> data = new List<SymptomGroup>();
            if (CacheHelper.CacheEnabled)
            {
                // With caching on this is the shared list itself, not a copy; the sort below
                // creates a separate list and leaves it untouched.
                data = CacheHelper.symptomGroup;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as SymptomGroup).ToList();
                    CacheHelper.symptomGroup = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (SymptomGroup c in data)
            {
                cmb.Items.Add(c);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // A defId matching one group selects that group. Two groups with the same Id text
                // make this call throw.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL Symptom"

        /// <summary>
        /// Fills the combo with every Symptom sorted by Name, unfiltered by symptom group, cached
        /// in CacheHelper.symptom.
        /// </summary>
        public void FillSymptom(KryptonComboBox cmb, string defId)
        {
            Symptom obj = new Symptom();
            string abc = obj.GetSelectAllString();

            List<Symptom> data = new List<Symptom>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.symptom;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    // GetAll's results are cast back to Symptom before being cached.
                    data = dm.GetAll(obj).Select(e => e as Symptom).ToList();
                    CacheHelper.symptom = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (Symptom s in data)
            {
                cmb.Items.Add(s);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The match is against all symptoms, because no group filter narrowed the list.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion

        #region " FILL Surgery"

        /// <summary>
        /// Fills the combo with all Surgery records sorted by Name, cached in CacheHelper.surgery.
        /// </summary>
        public void FillSurgery(KryptonComboBox cmb, string defId)
        {
            Surgery obj = new Surgery();
            string abc = obj.GetSelectAllString();

            List<Surgery> data = new List<Surgery>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.surgery;
            }

            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase dm = new DomainAPIBase())
                {
                    data = dm.GetAll(obj).Select(e => e as Surgery).ToList();
                    // The loaded surgeries are kept for later calls when caching is on.
                    CacheHelper.surgery = data;
                }
            }
            data = data.OrderBy(r => r.Name).ToList();
            foreach (Surgery o in data)
            {
                cmb.Items.Add(o);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // For example, defId "3" selects the Surgery whose Id prints "3"; a null or empty
                // defId takes the earlier branch instead.
                var d = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (d != null)
                {
                    cmb.SelectedItem = d;
                }
            }
        }

        #endregion
    }
}
