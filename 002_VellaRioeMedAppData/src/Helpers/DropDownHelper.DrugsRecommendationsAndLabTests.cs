/*
 * Fills Krypton combo boxes with lookup lists: marital status, relations, recommendation groups,
 * drugs, recommendations, lab tests, score types, lab test groups, ages and religions, plus the
 * common names of one lab group. Every method except the common-name one follows the same path. It
 * takes the list held in CacheHelper when caching is on, and loads all rows through a
 * DomainAPIBase when caching is off or that list is null or empty, storing the result back into
 * CacheHelper. It then sorts a copy, appends each object to the box and picks the default entry.
 * The common-name method skips the cache and runs a group-filtered query on each call. A blank
 * default id selects the first sorted item; otherwise the item whose id text equals it is
 * selected.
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
        /// Adds marital statuses sorted by Name to cmb and selects the one whose Id text equals
        /// defId. Items already in cmb are kept, so calling this twice on one box lists every
        /// status twice.
        /// </summary>
        public void FillMaritalStatus(KryptonComboBox cmb, string defId)
        {
            MaritalStatus domainObj = new MaritalStatus();
            var strSQL = domainObj.GetSelectAllString();
            List<MaritalStatus> tmpObj = new List<MaritalStatus>();
            // With caching off the cached list is not read here, so the database branch below runs
            // on every call.
            if(CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.maritalStatus;
            }
            // An empty cached list counts as not loaded, so a table with no rows is queried again
            // on each call.
            if(tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    // The as cast turns any returned object that is not a MaritalStatus into a
                    // null entry instead of throwing.
                    tmpObj = db.GetAll(domainObj).Select(e => e as MaritalStatus).ToList();
                    // The loaded list is stored even when caching is off; the check above simply
                    // ignores it until caching is turned on.
                    CacheHelper.maritalStatus = tmpObj;
                }
            }
            // OrderBy builds a new list, so the cached list keeps the order the database returned
            // and each call sorts its own copy.
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                // The same instances go into the box and into the list searched below, which lets
                // SelectedItem match them by reference.
                cmb.Items.Add(tmp);
            }

            // Null and empty defId are treated alike; with an empty list nothing is selected.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Matching compares Id.ToString() with defId exactly, so defId "7" selects Id 7
                // but "07" or " 7" selects nothing. SingleOrDefault throws if two entries share
                // the same Id text.
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                // With no match the box keeps whatever selection it already had.
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Same steps as FillMaritalStatus for RelationMaster rows, sorted by Name and cached in
        /// relationMaster.
        /// </summary>
        public void FillRelation(KryptonComboBox cmb, string defId)
        {
            RelationMaster domainObj = new RelationMaster();
            var strSQL = domainObj.GetSelectAllString();
            List<RelationMaster> tmpObj = new List<RelationMaster>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.relationMaster;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as RelationMaster).ToList();
                    CacheHelper.relationMaster = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Recommendation groups use the same steps but are sorted by Description rather than Name,
        /// and are cached in recommendGrp.
        /// </summary>
        public void FillRecommendGroup(KryptonComboBox cmb, string defId)
        {
            RecommendGrp domainObj = new RecommendGrp();
            var strSQL = domainObj.GetSelectAllString();
            List<RecommendGrp> tmpObj = new List<RecommendGrp>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.recommendGrp;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as RecommendGrp).ToList();
                    CacheHelper.recommendGrp = tmpObj;
                }
            }
            // Sorting by Description means the first item chosen for a blank defId is the
            // alphabetically first description.
            tmpObj = tmpObj.OrderBy(r => r.Description).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Drugs are cached in drug and shown sorted by drug_brandname, while selection still goes
        /// by Id.
        /// </summary>
        public void FillDrug(KryptonComboBox cmb, string defId)
        {
            Drug domainObj = new Drug();
            var strSQL = domainObj.GetSelectAllString();
            List<Drug> tmpObj = new List<Drug>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.drug;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as Drug).ToList();
                    CacheHelper.drug = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.drug_brandname).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Recommendations are sorted by Description and cached in recommendations; the selection
        /// rules match FillMaritalStatus.
        /// </summary>
        public void FillRecommendations(KryptonComboBox cmb, string defId)
        {
            Recommendations domainObj = new Recommendations();
            var strSQL = domainObj.GetSelectAllString();
            List<Recommendations> tmpObj = new List<Recommendations>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.recommendations;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as Recommendations).ToList();
                    CacheHelper.recommendations = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Description).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Lab tests are sorted by Name and cached in labTestMaster.
        /// </summary>
        public void FillLabTestMaster(KryptonComboBox cmb, string defId)
        {
            LabTestMaster domainObj = new LabTestMaster();
            var strSQL = domainObj.GetSelectAllString();
            List<LabTestMaster> tmpObj = new List<LabTestMaster>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.labTestMaster;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as LabTestMaster).ToList();
                    CacheHelper.labTestMaster = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Score entries are cached in scoreMain and sorted by ScoreType, so a blank defId selects
        /// the entry with the lowest ScoreType.
        /// </summary>
        public void FillSCOREMAIN(KryptonComboBox cmb, string defId)
        {
            SCOREMAIN domainObj = new SCOREMAIN();
            var strSQL = domainObj.GetSelectAllString();
            List<SCOREMAIN> tmpObj = new List<SCOREMAIN>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.scoreMain;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as SCOREMAIN).ToList();
                    CacheHelper.scoreMain = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.ScoreType).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Lists the common names of one lab group, ordered by commonname_displayorder, and selects
        /// by commonname_id instead of Id. Nothing is cached here, so every call runs a fresh
        /// query.
        /// </summary>
        public void FillLabProfileCommonName(KryptonComboBox cmb, string defId, string groupId)
        {
            CommonName domainObj = new CommonName();
            // The filter appended below is built from the parsed number, not from this field.
            domainObj.labgroupid = groupId;
            var strSQL = domainObj.GetSelectAllString();
            long groupIdValue;
            // A groupId that does not parse as a long leaves groupIdValue at 0, so "abc" or an
            // empty string filters on labgroupid 0.
            long.TryParse(groupId, out groupIdValue);
            // Only the parsed number is appended; groupId "12" gives the base select text followed
            // by " where labgroupid =  12".
            strSQL = strSQL + " where labgroupid =  " + groupIdValue;
            List<CommonName> tmpObj = new List<CommonName>();
            using (DomainAPIBase db = new DomainAPIBase())
            {
                // A fresh CommonName is passed with the custom SQL; domainObj only supplied the
                // select text.
                tmpObj = db.GetAll(new CommonName(), strSQL).Select(e => e as CommonName).ToList();
            }
            // Display order decides the list order, so a blank defId selects the entry with the
            // lowest commonname_displayorder.
            tmpObj = tmpObj.OrderBy(r => r.commonname_displayorder).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // defId must be a common-name id, not the group id; it is compared with the text
                // of commonname_id.
                var selObj = tmpObj.Where(r => r.commonname_id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Lab test groups are sorted by Name and cached in labTestGroupMaster.
        /// </summary>
        public void FillLabTestGroupMaster(KryptonComboBox cmb, string defId)
        {
            LabTestGroupMaster domainObj = new LabTestGroupMaster();
            var strSQL = domainObj.GetSelectAllString();
            List<LabTestGroupMaster> tmpObj = new List<LabTestGroupMaster>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.labTestGroupMaster;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as LabTestGroupMaster).ToList();
                    CacheHelper.labTestGroupMaster = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Age entries are sorted by Name and cached in ageMaster; selection still uses Id.
        /// </summary>
        public void FillAge(KryptonComboBox cmb, string defId)
        {
            AgeMaster domainObj = new AgeMaster();
            var strSQL = domainObj.GetSelectAllString();
            List<AgeMaster> tmpObj = new List<AgeMaster>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.ageMaster;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as AgeMaster).ToList();
                    CacheHelper.ageMaster = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

        /// <summary>
        /// Religions are sorted by Name and cached in religionMaster, following the same cache,
        /// sort and select steps as the methods above.
        /// </summary>
        public void FillReligion(KryptonComboBox cmb, string defId)
        {
            ReligionMaster domainObj = new ReligionMaster();
            var strSQL = domainObj.GetSelectAllString();
            List<ReligionMaster> tmpObj = new List<ReligionMaster>();
            if (CacheHelper.CacheEnabled)
            {
                tmpObj = CacheHelper.religionMaster;
            }
            if (tmpObj == null || tmpObj.Count == 0)
            {
                using (DomainAPIBase db = new DomainAPIBase())
                {
                    tmpObj = db.GetAll(domainObj).Select(e => e as ReligionMaster).ToList();
                    CacheHelper.religionMaster = tmpObj;
                }
            }
            tmpObj = tmpObj.OrderBy(r => r.Name).ToList();
            foreach (var tmp in tmpObj)
            {
                cmb.Items.Add(tmp);
            }

            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var selObj = tmpObj.Where(r => r.Id.ToString() == defId)
                             .SingleOrDefault();
                if (selObj != null)
                {
                    cmb.SelectedItem = selObj;
                }
            }
        }

    }
}
