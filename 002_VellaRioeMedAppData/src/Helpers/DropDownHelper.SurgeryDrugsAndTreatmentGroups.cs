/*
 * Populates Krypton combo boxes with lookup lists sorted by name and preselects an entry. Each
 * Fill method runs the same path for its own entity type. When caching is on, it reads the
 * matching static list on CacheHelper. If caching is off, or that list is null or empty, it loads
 * every record through a DomainAPIBase and stores the result back on CacheHelper. It then sorts a
 * copy by Name, appends it to the combo, and selects either the first item or the record whose Id
 * text equals defId. The CacheHelper fields are shared state, so a load by one call can serve
 * later calls for the same type.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using System.Collections.Generic;
using System.Linq;


namespace VellaRio.eMedAppData.Helpers
{
    public partial class DropDownHelper : HelperBase
    {
        /// <summary>
        /// Loads SurgerySubSubGroup records into cmb. defId is the Id, as text, of the entry to
        /// preselect; a null or empty defId means the first item is selected instead.
        /// </summary>
        public void FillSurgerySubSubGroup(KryptonComboBox cmb, string defId)
        {
            // This blank instance is the type key passed to GetAll below.
            SurgerySubSubGroup l = new SurgerySubSubGroup();
            string selectAll = l.GetSelectAllString();

            List<SurgerySubSubGroup> data = new List<SurgerySubSubGroup>();
            // With caching disabled the cached list is never read, so every call loads from the
            // data layer, yet the loaded list is still written to CacheHelper.
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.surgerySubSubGroup;
            }
            // An empty cached list counts as missing, so a type with no records is fetched again
            // on each call.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    // Precondition: GetAll returns objects of this type. The as cast turns any
                    // other object into null, and the sort and Id match below read Name and Id
                    // from each element.
                    data = d.GetAll(l).Select(e => e as SurgerySubSubGroup).ToList();
                    // The unsorted list is cached. The sort below builds a new list, so the cached
                    // list keeps the order GetAll returned.
                    CacheHelper.surgerySubSubGroup = data;
                }
            }

            // OrderBy is stable and uses the default string comparer, so equal names keep their
            // load order and a null Name sorts before any text.
            data = data.OrderBy(r => r.Name).ToList();

            // Items are appended after any already in the combo; nothing here clears cmb.Items
            // first.
            foreach (SurgerySubSubGroup i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                // Index 0 is the first entry in cmb.Items, which is the lowest Name only if the
                // combo was empty before this call. An empty combo leaves the selection untouched.
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Matching compares text exactly: an Id whose ToString() gives "12" matches defId
                // "12" but not "012" or " 12". SingleOrDefault returns null when nothing matches
                // and throws InvalidOperationException when two records share that Id text.
                var surgerySubSubGroup = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (surgerySubSubGroup != null)
                {
                    // The matched object is the same reference added to Items above, so the combo
                    // can find and select it. With no match the current selection stays as it was.
                    cmb.SelectedItem = surgerySubSubGroup;
                }
            }

        }

        /// <summary>
        /// Same load, cache, sort and select steps as FillSurgerySubSubGroup, backed by
        /// CacheHelper.surgeryGroup.
        /// </summary>
        public void FillSurgeryGroup(KryptonComboBox cmb, string defId)
        {
            SurgeryGroup l = new SurgeryGroup();
            string selectAll = l.GetSelectAllString();

            List<SurgeryGroup> data = new List<SurgeryGroup>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.surgeryGroup;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as SurgeryGroup).ToList();
                    // Filling this cache here lets a later FillSurgeryGroup call with caching on
                    // skip the data layer.
                    CacheHelper.surgeryGroup = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (SurgeryGroup i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var surgeryGroup = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (surgeryGroup != null)
                {
                    cmb.SelectedItem = surgeryGroup;
                }
            }


        }

        /// <summary>
        /// Fills cmb with Routemaster records held in CacheHelper.routeMaster, following the same
        /// steps.
        /// </summary>
        public void FillRoutemaster(KryptonComboBox cmb, string defId)
        {
            Routemaster l = new Routemaster();
            string selectAll = l.GetSelectAllString();

            List<Routemaster> data = new List<Routemaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.routeMaster;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as Routemaster).ToList();
                    CacheHelper.routeMaster = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (Routemaster i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // A defId with no matching Routemaster leaves cmb without a new selection rather
                // than falling back to the first item.
                var routemaster = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (routemaster != null)
                {
                    cmb.SelectedItem = routemaster;
                }
            }


        }

        /// <summary>
        /// Fills cmb with DrugGroup records through CacheHelper.drugGroup using the shared steps.
        /// </summary>
        public void FillDrugGroup(KryptonComboBox cmb, string defId)
        {
            DrugGroup l = new DrugGroup();
            string selectAll = l.GetSelectAllString();

            List<DrugGroup> data = new List<DrugGroup>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.drugGroup;
            }
            if (data == null || data.Count == 0)
            {
                // The DomainAPIBase is disposed once ToList has materialized the list, before the
                // combo is touched.
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as DrugGroup).ToList();
                    CacheHelper.drugGroup = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (DrugGroup i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var drugGroup = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (drugGroup != null)
                {
                    cmb.SelectedItem = drugGroup;
                }
            }


        }

        /// <summary>
        /// Fills cmb with GenericMaster records via CacheHelper.genericMaster, sorted by Name.
        /// </summary>
        public void FillGenericMaster(KryptonComboBox cmb, string defId)
        {
            GenericMaster l = new GenericMaster();
            string selectAll = l.GetSelectAllString();

            List<GenericMaster> data = new List<GenericMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.genericMaster;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as GenericMaster).ToList();
                    CacheHelper.genericMaster = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (GenericMaster i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                // With defId null or empty the first item is chosen. For example, with names "B"
                // and "A" loaded into an empty combo, index 0 holds "A".
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var genericMaster = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (genericMaster != null)
                {
                    cmb.SelectedItem = genericMaster;
                }
            }


        }

        /// <summary>
        /// Fills cmb with FormulationMaster records via CacheHelper.formulationMaster.
        /// </summary>
        public void FillFormulationMaster(KryptonComboBox cmb, string defId)
        {
            FormulationMaster l = new FormulationMaster();
            string selectAll = l.GetSelectAllString();

            List<FormulationMaster> data = new List<FormulationMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.formulationMaster;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as FormulationMaster).ToList();
                    CacheHelper.formulationMaster = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (FormulationMaster i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Two formulation records whose Id text equals defId would make SingleOrDefault
                // throw here.
                var formulationMaster = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (formulationMaster != null)
                {
                    cmb.SelectedItem = formulationMaster;
                }
            }


        }

        /// <summary>
        /// Fills cmb with ExamType records via CacheHelper.examType.
        /// </summary>
        public void FillExamType(KryptonComboBox cmb, string defId)
        {
            ExamType l = new ExamType();
            string selectAll = l.GetSelectAllString();

            List<ExamType> data = new List<ExamType>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.examType;
            }
            // A null or empty examType cache triggers a full load from the data layer.
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as ExamType).ToList();
                    CacheHelper.examType = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (ExamType i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var examType = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (examType != null)
                {
                    cmb.SelectedItem = examType;
                }
            }


        }

        /// <summary>
        /// Fills cmb with TreatmentGroup records via CacheHelper.treatmentGroup.
        /// </summary>
        public void FillTreatmentGroup(KryptonComboBox cmb, string defId)
        {
            TreatmentGroup l = new TreatmentGroup();
            string selectAll = l.GetSelectAllString();

            List<TreatmentGroup> data = new List<TreatmentGroup>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.treatmentGroup;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as TreatmentGroup).ToList();
                    CacheHelper.treatmentGroup = data;
                }
            }

            // Sorting happens on every call, cache hits included, because the cache holds the list
            // in load order.
            data = data.OrderBy(r => r.Name).ToList();

            foreach (TreatmentGroup i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var treatmentGroup = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (treatmentGroup != null)
                {
                    cmb.SelectedItem = treatmentGroup;
                }
            }


        }

        /// <summary>
        /// Fills cmb with ReligionMaster records via CacheHelper.religionMaster.
        /// </summary>
        public void FillReligionMaster(KryptonComboBox cmb, string defId)
        {
            ReligionMaster l = new ReligionMaster();
            string selectAll = l.GetSelectAllString();

            List<ReligionMaster> data = new List<ReligionMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.religionMaster;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as ReligionMaster).ToList();
                    CacheHelper.religionMaster = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (ReligionMaster i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var religionMaster = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (religionMaster != null)
                {
                    cmb.SelectedItem = religionMaster;
                }
            }


        }

        /// <summary>
        /// Fills cmb with RelationMaster records via CacheHelper.relationMaster, the same way as
        /// the methods above.
        /// </summary>
        public void FillRelationMaster(KryptonComboBox cmb, string defId)
        {
            RelationMaster l = new RelationMaster();
            string selectAll = l.GetSelectAllString();

            List<RelationMaster> data = new List<RelationMaster>();
            if (CacheHelper.CacheEnabled)
            {
                data = CacheHelper.relationMaster;
            }
            if (data == null || data.Count == 0)
            {
                using (DomainAPIBase d = new DomainAPIBase())
                {
                    data = d.GetAll(l).Select(e => e as RelationMaster).ToList();
                    CacheHelper.relationMaster = data;
                }
            }

            data = data.OrderBy(r => r.Name).ToList();

            foreach (RelationMaster i in data)
                cmb.Items.Add(i);

            if (string.IsNullOrEmpty(defId))
            {
                // For an empty defId and an empty combo, Count is 0 and SelectedIndex is left as
                // it was.
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var relationMaster = data.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (relationMaster != null)
                {
                    cmb.SelectedItem = relationMaster;
                }
            }


        }

    }
}
