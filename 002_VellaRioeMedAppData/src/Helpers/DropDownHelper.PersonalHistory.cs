/*
 * Fills Krypton combo boxes with lookup records for personal-history and demographic fields, and
 * every method runs the same steps. It takes the list held on CacheHelper when CacheEnabled is
 * true. If caching is off, or that list is null or empty, it loads all rows through a
 * DomainAPIBase and stores them back on CacheHelper. It then appends a sorted copy to the box and
 * picks a selection from defId. FillStatus is the one method that skips CacheHelper and queries on
 * every call.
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
        /// <summary>
        /// Loads blood groups into cmb and selects the one whose Id matches defId, or the first
        /// sorted entry when defId is null or empty.
        /// </summary>
        public void FillBloodGroup(KryptonComboBox cmb, string defId)
        {
            BloodGroup llg = new BloodGroup();
            string query = llg.GetSelectAllString();

            List<BloodGroup> lst = new List<BloodGroup>();
            // With caching on, lst becomes the very list held on CacheHelper, shared by every
            // caller of this method.
            if (CacheHelper.CacheEnabled)
            {
                lst= CacheHelper.bloodGroup;
            }
            // An empty cached list counts as a miss, so a table with no rows is reloaded from the
            // data layer on every call.
            if(lst==null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    // GetAll returns base-typed records, and the as-cast turns each one into a
                    // BloodGroup. The DomainAPIBase is disposed as soon as the load ends.
                    lst = dom.GetAll(llg).Select(e => e as BloodGroup).ToList();
                    // The loaded list is written to CacheHelper even when caching is off, so later
                    // calls made with caching on reuse it without a query.
                    CacheHelper.bloodGroup = lst;
                }
            }
            // OrderBy builds a new list, so the cached list keeps its load order and is not
            // reordered by this call.
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (BloodGroup l in lst)
            {
                // Items are appended to whatever cmb already holds, so calling twice on the same
                // box lists every entry twice.
                cmb.Items.Add(l);                
            }
            if (string.IsNullOrEmpty(defId))
            {
                // With no default, the first item after sorting is selected; for names "O-", "A+"
                // and "B+" that is "A+". An empty box is left with no selection.
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // The match is on text: defId "3" finds the record whose Id.ToString() is "3".
                // SingleOrDefault throws InvalidOperationException if two records give the same
                // text.
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                // An unmatched defId leaves the box with whatever selection it already had; for a
                // freshly filled box that is usually none.
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }

        /// <summary>
        /// Same cache-then-load, sort-by-Name and select-by-Id steps as FillBloodGroup, using the
        /// tobacco list on CacheHelper.
        /// </summary>
        public void FillTobacco(KryptonComboBox cmb, string defId)
        {
            Tobacco llg = new Tobacco();
            string query = llg.GetSelectAllString();

            List<Tobacco> lst = new List<Tobacco>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.tobacco;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Tobacco).ToList();
                    // Stored regardless of CacheEnabled, like the other cached loads.
                    CacheHelper.tobacco = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Tobacco l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // A defId that matches no Id leaves the current selection unchanged, and duplicate
                // Id text throws.
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills alcohol entries by the same steps, backed by CacheHelper.alcohol.
        /// </summary>
        public void FillAlcohol(KryptonComboBox cmb, string defId)
        {
            Alcohol llg = new Alcohol();
            string query = llg.GetSelectAllString();

            List<Alcohol> lst = new List<Alcohol>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.alcohol;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Alcohol).ToList();
                    CacheHelper.alcohol = lst;
                }
            }
            // A sorted copy is used, so the shared cached list keeps its fetched order.
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Alcohol l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills smoking entries by the same steps, backed by CacheHelper.smoking.
        /// </summary>
        public void FillSmoking(KryptonComboBox cmb, string defId)
        {
            Smoking llg = new Smoking();
            string query = llg.GetSelectAllString();

            List<Smoking> lst = new List<Smoking>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.smoking;
            }
            // Reached when caching is off or the cached list is null or empty.
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Smoking).ToList();
                    CacheHelper.smoking = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Smoking l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills diet entries by the same steps, backed by CacheHelper.diet.
        /// </summary>
        public void FillDiet(KryptonComboBox cmb, string defId)
        {
            Diet llg = new Diet();
            string query = llg.GetSelectAllString();

            List<Diet> lst = new List<Diet>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.diet;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Diet).ToList();
                    CacheHelper.diet = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Diet l in lst)
            {
                cmb.Items.Add(l);
            }
            // Empty defId selects the first item by Name order, not by load order.
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills exercise entries by the same steps, backed by CacheHelper.exercise.
        /// </summary>
        public void FillExercise(KryptonComboBox cmb, string defId)
        {
            Exercise llg = new Exercise();
            string query = llg.GetSelectAllString();

            List<Exercise> lst = new List<Exercise>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.exercise;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Exercise).ToList();
                    CacheHelper.exercise = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Exercise l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Id is compared through ToString, so defId must be written exactly as the Id
                // prints.
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills exercise types by the same steps, backed by CacheHelper.exercisetype, which is a
        /// separate list from the exercise list.
        /// </summary>
        public void FillExerciseType(KryptonComboBox cmb, string defId)
        {
            Exercisetype llg = new Exercisetype();
            string query = llg.GetSelectAllString();

            List<Exercisetype> lst = new List<Exercisetype>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.exercisetype;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Exercisetype).ToList();
                    CacheHelper.exercisetype = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Exercisetype l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }

        /// <summary>
        /// Fills status entries. Unlike the other methods, it never reads or writes CacheHelper, so
        /// every call goes to the data layer.
        /// </summary>
        public void FillStatus(KryptonComboBox cmb, string defId)
        {
            STATUS llg = new STATUS();
            string query = llg.GetSelectAllString();

            List<STATUS> lst = new List<STATUS>();
            // lst is always a new empty list here, so this check always passes and the load always
            // runs.
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    // The result is kept only for this call and is not stored anywhere for later
                    // calls.
                    lst = dom.GetAll(llg).Select(e => e as STATUS).ToList();
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (STATUS l in lst)
            {
                cmb.Items.Add(l);
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
        /// <summary>
        /// Fills occupations by the same cache, sort and select steps, backed by
        /// CacheHelper.occupation.
        /// </summary>
        public void FillOccupation(KryptonComboBox cmb, string defId)
        {
            Occupation llg = new Occupation();

            List<Occupation> lst = new List<Occupation>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.occupation;
            }
            // A null entry on CacheHelper, such as before the first load, also leads to a fresh
            // load.
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Occupation).ToList();
                    CacheHelper.occupation = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Occupation l in lst)
            {
                cmb.Items.Add(l);                
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }

        /// <summary>
        /// Fills education levels by the same steps, backed by CacheHelper.education.
        /// </summary>
        public void FillEducation(KryptonComboBox cmb, string defId)
        {
            Education llg = new Education();

            List<Education> lst = new List<Education>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.education;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Education).ToList();
                    // Later calls with caching on reuse this list until something on CacheHelper
                    // replaces it.
                    CacheHelper.education = lst;
                }
            }
            lst = lst.OrderBy(r => r.Name).ToList();
            foreach (Education l in lst)
            {
                cmb.Items.Add(l);               
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }

        /// <summary>
        /// Fills titles by the same steps, backed by CacheHelper.titleMaster, but ordered by the
        /// title member rather than Name.
        /// </summary>
        public void FillTitle(KryptonComboBox cmb, string defId)
        {
            Titlemaster llg = new Titlemaster();

            List<Titlemaster> lst = new List<Titlemaster>();
            if (CacheHelper.CacheEnabled)
            {
                lst = CacheHelper.titleMaster;
            }
            if (lst == null || lst.Count == 0)
            {
                using (DomainAPIBase dom = new DomainAPIBase())
                {
                    lst = dom.GetAll(llg).Select(e => e as Titlemaster).ToList();
                    CacheHelper.titleMaster = lst;
                }
            }
            // Sorting by title sets both the display order and which entry index 0 selects when
            // defId is empty.
            lst = lst.OrderBy(r => r.title).ToList();
            foreach (Titlemaster l in lst)
            {
                cmb.Items.Add(l);              
            }
            if (string.IsNullOrEmpty(defId))
            {
                if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;
            }
            else
            {
                // Matching still uses Id, not title, so defId "2" selects the record whose Id
                // prints as "2" wherever it lands after sorting.
                var loc = lst.Where(r => r.Id.ToString() == defId).SingleOrDefault();
                if (loc != null)
                {
                    cmb.SelectedItem = loc;
                }
            }
        }
    }
}
