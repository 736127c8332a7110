/*
 * Fills Krypton combo boxes with master-data rows for suffixes, facilities, consultation types,
 * appointment types and statuses, specialities, and gynaecology flow, cycle length, regularity and
 * amount. Every method follows the same path. It reads the matching CacheHelper list when caching
 * is enabled. If that list is null or empty, it fetches all rows through a DomainAPIBase and
 * stores them back into CacheHelper. It then sorts a copy, appends the items to the combo, and
 * selects either the first item or the one whose Id matches defId. The CacheHelper lists are state
 * these methods share, so a list loaded by one call is reused by later calls.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using System.Collections.Generic;
using System.Linq;

namespace VellaRio.eMedAppData.Helpers
{
    #region DropDownHelper

    public partial class DropDownHelper : HelperBase
    {        
        /// <summary>
        /// Loads suffixes sorted by Name into cmb and selects the one whose Id text equals defId,
        /// or the first one when defId is null or empty. Items are appended without clearing cmb,
        /// so calling this twice on the same combo lists each suffix twice.
        /// </summary>
        public void FillSuffix(KryptonComboBox cmb, string defId)
        {
            Suffix m = new Suffix();
            List<Suffix> sfxList = new List<Suffix>();
            
            // The cache is read only when enabled. With caching off, sfxList stays as the empty
            // new list, which forces the database load below.
            if (CacheHelper.CacheEnabled)
            {
                sfxList = CacheHelper.suffixMaster;
            }

            // An empty cached list counts as not loaded, so a master table with no rows is queried
            // again on every call.
            if (sfxList == null || sfxList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    // GetAll returns rows for the kind of the sample instance m, and the as cast
                    // turns them into Suffix. The result is written to CacheHelper even when
                    // caching is disabled, so a later call with caching enabled finds it already
                    // filled.
                    sfxList = dAPI.GetAll(m).Select(e => e as Suffix).ToList();
                    CacheHelper.suffixMaster = sfxList;
                }
            }

            // OrderBy builds a new list, so the order applied here does not change the list held
            // in CacheHelper.
            sfxList = sfxList.OrderBy(r => r.Name).ToList();

            foreach (Suffix item in sfxList)
            {
                cmb.Items.Add(item);
            }

            // With no default, the first entry is selected. The count guard stops an empty combo
            // from getting SelectedIndex 0, which would be out of range.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0)  cmb.SelectedIndex = 0;
            }
            else
            {
                // Matching compares the Id converted to text with defId, so an Id of 3 matches
                // "3". SingleOrDefault throws if two suffixes share that Id and returns null when
                // none does; in that case the current selection is left unchanged.
                Suffix suffix = sfxList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (suffix != null)
                {
                    cmb.SelectedItem = suffix;
                }
            }
        }               

        /// <summary>
        /// Same cache-then-load path as FillSuffix, but only facilities whose Active flag is set
        /// are added to cmb.
        /// </summary>
        public void FillLocation(KryptonComboBox cmb, string defId)
        {
            FacilityMaster m = new FacilityMaster();
            string selstr = m.GetSelectAllString();

            List<FacilityMaster> locList = new List<FacilityMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.facilityMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as FacilityMaster).ToList();
                    CacheHelper.facilityMaster = locList;
                }
            }

            locList = locList.OrderBy(r => r.Name).ToList();

            foreach (FacilityMaster item in locList)
            {
                // Inactive facilities stay in the cached and sorted list but are skipped here, so
                // cmb.Items.Count can be smaller than locList.Count.
                if (item.Active)
                {
                    cmb.Items.Add(item);
                }
            }
            // Count is checked on cmb rather than locList, so when every facility is inactive
            // nothing is selected.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Id is compared directly with defId, without the ToString used by the other
                // methods. The search runs over the full list, including inactive facilities.
                FacilityMaster selected = locList.Where(r => r.Id == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills consultation types ordered by Sequence instead of Name, so the combo follows the
        /// stored sequence values. Default selection works as in FillSuffix.
        /// </summary>
        public void FillConsultTypeMaster(KryptonComboBox cmb, string defId)
        {
            ConsultTypeMaster m = new ConsultTypeMaster();
            string selstr = m.GetSelectAllString();

            List<ConsultTypeMaster> locList = new List<ConsultTypeMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.consultTypeMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as ConsultTypeMaster).ToList();
                    CacheHelper.consultTypeMaster = locList;
                }
            }

            // Rows with Sequence 2, 1 and 3 appear as 1, 2, 3. OrderBy is stable, so rows with
            // equal Sequence values keep their loaded order.
            locList = locList.OrderBy(r => r.Sequence).ToList();

            foreach (ConsultTypeMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                ConsultTypeMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills appointment types from CacheHelper.appointmentType, using the same cache-then-load
        /// and default selection rules as the other methods.
        /// </summary>
        public void FillAppointmentType(KryptonComboBox cmb, string defId)
        {
            APPOINTTYPEMAST m = new APPOINTTYPEMAST();
            string selstr = m.GetSelectAllString();

            List<APPOINTTYPEMAST> locList = new List<APPOINTTYPEMAST>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.appointmentType;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as APPOINTTYPEMAST).ToList();
                    CacheHelper.appointmentType = locList;
                }
            }

            // Sorting is by the description text APPOINT_TYPE_DESC, so the combo shows types
            // alphabetically by description rather than by Id.
            locList = locList.OrderBy(r => r.APPOINT_TYPE_DESC).ToList();

            foreach (APPOINTTYPEMAST item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                APPOINTTYPEMAST selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills appointment statuses from CacheHelper.aptStatusMaster, sharing the cache-then-load
        /// and selection steps of the other methods.
        /// </summary>
        public void FillAppointmentStatus(KryptonComboBox cmb, string defId)
        {
            AptStatusMaster m = new AptStatusMaster();
            string selstr = m.GetSelectAllString();

            List<AptStatusMaster> locList = new List<AptStatusMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.aptStatusMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as AptStatusMaster).ToList();
                    CacheHelper.aptStatusMaster = locList;
                }
            }

            // Statuses are ordered by Sequence, as consultation types are, so their display order
            // comes from stored values rather than names.
            locList = locList.OrderBy(r => r.Sequence).ToList();

            foreach (AptStatusMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                AptStatusMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }


        /// <summary>
        /// Fills specialities, narrowed by type unless type is SpecialityType.Other, in which case
        /// every speciality is listed. The cache holds the unfiltered list, so one load serves
        /// every type.
        /// </summary>
        public void FillSpecialityType(KryptonComboBox cmb, string defId, SpecialityType type)
        {
            Speciality m = new Speciality();
            string selstr = m.GetSelectAllString();

            List<Speciality> locList = new List<Speciality>();

            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.speciality;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as Speciality).ToList();
                    CacheHelper.speciality = locList;
                }
            }

            // Other acts as "no filter" here; it does not select rows whose type text is "Other".
            if (type == SpecialityType.Other)
            {
                locList = locList.OrderBy(r => r.Name).ToList();
            }
            else
            {
                // The enum value's name is compared with the row's type text. A value named X
                // keeps only rows whose type is exactly "X", and the string comparison is
                // case-sensitive.
                locList = locList.Where(r => r.type == type.ToString()).OrderBy(r => r.Name).ToList();
            }

            foreach (Speciality item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The default is looked up in the filtered list, so a defId belonging to a
                // speciality of another type selects nothing.
                Speciality selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills gynaecology flow options sorted by Name, loaded through the same path and kept in
        /// CacheHelper.gynFlowMaster.
        /// </summary>
        public void FillGynFlowMaster(KryptonComboBox cmb, string defId)
        {
            GynFlowMaster m = new GynFlowMaster();
            string selstr = m.GetSelectAllString();

            List<GynFlowMaster> locList = new List<GynFlowMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.gynFlowMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as GynFlowMaster).ToList();
                    CacheHelper.gynFlowMaster = locList;
                }
            }

            locList = locList.OrderBy(r => r.Name).ToList();

            foreach (GynFlowMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                GynFlowMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills cycle length options sorted by Name and kept in CacheHelper.gynCycleLength;
        /// selection follows the same defId rules as the other methods.
        /// </summary>
        public void FillGyncCycleLengthMaster(KryptonComboBox cmb, string defId)
        {
            GyncCycleLengthMaster m = new GyncCycleLengthMaster();
            string selstr = m.GetSelectAllString();

            List<GyncCycleLengthMaster> locList = new List<GyncCycleLengthMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.gynCycleLength;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as GyncCycleLengthMaster).ToList();
                    CacheHelper.gynCycleLength = locList;
                }
            }

            locList = locList.OrderBy(r => r.Name).ToList();

            foreach (GyncCycleLengthMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                GyncCycleLengthMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills regularity options sorted by Name and kept in CacheHelper.gynRegularityMaster,
        /// with the same first-item default when defId is empty.
        /// </summary>
        public void FillGyncRegularityMaster(KryptonComboBox cmb, string defId)
        {
            GyncRegularityMaster m = new GyncRegularityMaster();
            string selstr = m.GetSelectAllString();

            List<GyncRegularityMaster> locList = new List<GyncRegularityMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.gynRegularityMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as GyncRegularityMaster).ToList();
                    CacheHelper.gynRegularityMaster = locList;
                }
            }

            locList = locList.OrderBy(r => r.Name).ToList();

            foreach (GyncRegularityMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                GyncRegularityMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }

        /// <summary>
        /// Fills amount options sorted by Name and kept in CacheHelper.gynAmountMaster.
        /// </summary>
        public void FillGyncAmountMaster(KryptonComboBox cmb, string defId)
        {
            GyncAmountMaster m = new GyncAmountMaster();
            string selstr = m.GetSelectAllString();

            List<GyncAmountMaster> locList = new List<GyncAmountMaster>();
            
            if (CacheHelper.CacheEnabled)
            {
                locList = CacheHelper.gynAmountMaster;
            }

            if (locList == null || locList.Count == 0)
            {
                using (var dAPI = new DomainAPIBase())
                {
                    locList = dAPI.GetAll(m).Select(e => e as GyncAmountMaster).ToList();
                    CacheHelper.gynAmountMaster = locList;
                }
            }

            locList = locList.OrderBy(r => r.Name).ToList();

            foreach (GyncAmountMaster item in locList)
            {
                cmb.Items.Add(item);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count>0) cmb.SelectedIndex = 0;
            }
            else
            {
                // As in every method here, the selection is left untouched when defId matches no
                // row, and two rows with the same Id make SingleOrDefault throw.
                GyncAmountMaster selected = locList.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (selected != null)
                {
                    cmb.SelectedItem = selected;
                }
            }
        }
    }

    #endregion
}
