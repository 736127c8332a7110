/*
 * Fills Krypton combo boxes with lookup records of eleven kinds: treatments, exams, companies,
 * holidays, TPAs, insurance companies, surgery subgroups, localities, specialities, clinical signs
 * and diseases. Each method follows the same path. It takes the list held in a static CacheHelper
 * field when caching is on, and loads it through a DomainAPIBase when that list is null or empty.
 * It writes the loaded list back to the same field, sorts a copy by a display field, appends the
 * records to the combo, then picks a default item. The CacheHelper fields are the only state the
 * methods share.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using VellaRio.eMedDB;

namespace VellaRio.eMedAppData.Helpers
{
    public partial class DropDownHelper : HelperBase
    {
        /// <summary>
        /// Appends every Treatment record, sorted by Name, to cmb, then selects either the first
        /// item or the record whose Id matches defId. The combo's items are the Treatment objects
        /// themselves, so callers read SelectedItem back as a Treatment.
        /// </summary>
        public void FillTreatment(KryptonComboBox cmb, string defId)
        {
            Treatment eMedDataClass = new Treatment();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<Treatment>();

            // When caching is off, eMedClass stays the empty list created above, so the check
            // below always goes to the database.
            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.treatment;
            }

            // A null cache field and an empty cached list both force a reload. A table that really
            // has no rows is therefore fetched again on every call.
            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    // GetAll is given an empty Treatment instance to say which entity to load. The
                    // as cast turns any returned element of another type into null rather than
                    // throwing.
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as Treatment).ToList();
                    // The loaded list is written to the cache even when CacheEnabled is false, so
                    // a later call made with caching on reuses it.
                    CacheHelper.treatment = eMedClass;
                }
            }

            // OrderBy builds a new list, so the list stored in CacheHelper keeps its load order
            // and is not resorted here.
            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            // Items are added without clearing cmb first. Calling this twice on the same combo
            // leaves each record listed twice.
            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            // A null or empty defId means no preferred record, and the first sorted item is
            // chosen. On an empty list nothing is selected.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                // Matching compares Id.ToString() with defId as text. For example, defId "7"
                // matches Id 7, but "07" or " 7" match nothing. SingleOrDefault throws if two
                // records share the same Id string.
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                // When no record matches, SelectedItem is left untouched, so the combo keeps any
                // earlier selection.
                if (item != null)
                {
                    // item comes from the same list whose objects were added to cmb, so it is one
                    // of the combo's own items.
                    cmb.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// Lists ExamList records the same way as FillTreatment. The one difference is that they
        /// are sorted and shown by Exam_Desc rather than by a Name field.
        /// </summary>
        public void FillExamName(KryptonComboBox cmb, string defId)
        {
            ExamList eMedDataClass = new ExamList();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<ExamList>();

            // The exam list lives in CacheHelper.examList and is shared with any other code that
            // reads or writes that field.
            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.examList;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as ExamList).ToList();
                    CacheHelper.examList = eMedClass;
                }
            }

            // With Exam_Desc values "X-Ray", "CBC" and "ECG", the combo order is "CBC", "ECG",
            // "X-Ray", because OrderBy uses the default string comparer.
            eMedClass = eMedClass.OrderBy(r => r.Exam_Desc).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                // The default exam is found by comparing its Id as text with defId. A defId that
                // matches no exam leaves the selection unchanged.
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// Fills cmb with CompanyMaster records sorted by Name and cached in
        /// CacheHelper.companyMaster, with the same default-selection rules as the other fill
        /// methods.
        /// </summary>
        public void FillCompany(KryptonComboBox cmb, string defId)
        {
            CompanyMaster eMedDataClass = new CompanyMaster();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<CompanyMaster>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.companyMaster;
            }

            // An empty cached company list triggers a database load through DomainAPIBase. The
            // loaded list then replaces the cache entry.
            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as CompanyMaster).ToList();
                    CacheHelper.companyMaster = eMedClass;
                }
            }

            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            // With no defId, the first company in name order is selected if any exist.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
        
        /// <summary>
        /// Fills cmb with Holidaymaster records, ordered by Description rather than by a name, and
        /// cached in CacheHelper.holidayMaster.
        /// </summary>
        public void FillHolidaymaster(KryptonComboBox cmb, string defId)
        {
            Holidaymaster eMedDataClass = new Holidaymaster();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<Holidaymaster>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.holidayMaster;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                // The DomainAPIBase is disposed by the using block as soon as the holiday list has
                // been loaded and cached.
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as Holidaymaster).ToList();
                    CacheHelper.holidayMaster = eMedClass;
                }
            }

            eMedClass = eMedClass.OrderBy(r => r.Description).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                // The Id comparison uses Id.ToString(), so defId must be written exactly as that
                // conversion produces it.
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with TPAMaster records cached in CacheHelper.tpaMaster. This entity's display
        /// field is the upper-case NAME property.
        /// </summary>
        public void FillTPA(KryptonComboBox cmb, string defId)
        {
            TPAMaster eMedDataClass = new TPAMaster();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<TPAMaster>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.tpaMaster;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as TPAMaster).ToList();
                    CacheHelper.tpaMaster = eMedClass;
                }
            }

            // Sorting uses NAME. The comparison used by OrderBy treats a null NAME as lower than
            // any text, so such records come first.
            eMedClass = eMedClass.OrderBy(r => r.NAME).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with InsuranceCompanyMaster records sorted by Name and cached in
        /// CacheHelper.insuranceCompanyMaster. This cache field is separate from the one
        /// FillCompany uses.
        /// </summary>
        public void FillInsuranceCompanyMaster(KryptonComboBox cmb, string defId)
        {
            InsuranceCompanyMaster eMedDataClass = new InsuranceCompanyMaster();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<InsuranceCompanyMaster>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.insuranceCompanyMaster;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as InsuranceCompanyMaster).ToList();
                    CacheHelper.insuranceCompanyMaster = eMedClass;
                }
            }

            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            // The first insurance company is selected only when defId is null or empty. A defId
            // that matches nothing does not fall back to the first item.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with SurgerySubGroup records, ordered by Name and cached in
        /// CacheHelper.surgerySubGroup. All records load, with no filtering by a parent group.
        /// </summary>
        public void FillSurgerySubGroup(KryptonComboBox cmb, string defId)
        {
            SurgerySubGroup eMedDataClass = new SurgerySubGroup();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<SurgerySubGroup>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.surgerySubGroup;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as SurgerySubGroup).ToList();
                    CacheHelper.surgerySubGroup = eMedClass;
                }
            }

            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                // Several subgroups sharing one Id string would make SingleOrDefault throw instead
                // of choosing one of them.
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with LocalityMaster records, sorted by their Locality text and cached in
        /// CacheHelper.localityMaster.
        /// </summary>
        public void FillLocalityMaster(KryptonComboBox cmb, string defId)
        {
            LocalityMaster eMedDataClass = new LocalityMaster();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<LocalityMaster>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.localityMaster;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as LocalityMaster).ToList();
                    CacheHelper.localityMaster = eMedClass;
                }
            }

            // Only the local copy is sorted by Locality, so CacheHelper.localityMaster keeps the
            // order it was loaded in.
            eMedClass = eMedClass.OrderBy(r => r.Locality).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with Speciality records sorted by Name, using CacheHelper.speciality as the
        /// shared cache.
        /// </summary>
        public void FillSpeciality(KryptonComboBox cmb, string defId)
        {
            Speciality eMedDataClass = new Speciality();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<Speciality>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.speciality;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as Speciality).ToList();
                    CacheHelper.speciality = eMedClass;
                }
            }

            // The same Speciality objects end up both in the cache and in cmb, since the sorted
            // list holds the cached references.
            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with Clinicalsign records sorted by Name, read from or stored into
        /// CacheHelper.clinicalSign.
        /// </summary>
        public void FillClinicalSign(KryptonComboBox cmb, string defId)
        {
            Clinicalsign eMedDataClass = new Clinicalsign();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<Clinicalsign>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.clinicalSign;
            }

            // With caching disabled, every call loads the clinical signs again from the database.
            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as Clinicalsign).ToList();
                    CacheHelper.clinicalSign = eMedClass;
                }
            }

            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
              
        /// <summary>
        /// Fills cmb with Disease records sorted by Name, using CacheHelper.disease as the cache.
        /// </summary>
        public void FillDisease(KryptonComboBox cmb, string defId)
        {
            Disease eMedDataClass = new Disease();
            var strAllDepartment = eMedDataClass.GetSelectAllString();

            var eMedClass = new List<Disease>();

            if (CacheHelper.CacheEnabled)
            {
                eMedClass = CacheHelper.disease;
            }

            if (eMedClass == null || eMedClass.Count == 0)
            {
                using (var domainObject = new DomainAPIBase())
                {
                    eMedClass = domainObject.GetAll(eMedDataClass).Select(e => e as Disease).ToList();
                    CacheHelper.disease = eMedClass;
                }
            }

            // The sort runs on every call, including when the list came from the cache.
            eMedClass = eMedClass.OrderBy(r => r.Name).ToList();

            foreach (var eMed in eMedClass)
            {
                cmb.Items.Add(eMed);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0)
                    cmb.SelectedIndex = 0;
            }
            else
            {
                // The default disease is looked up in the sorted list by the text form of its Id.
                // An unmatched defId leaves cmb's selection as it was.
                var item = eMedClass.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (item != null)
                {
                    cmb.SelectedItem = item;
                }
            }
        }
    }
}
