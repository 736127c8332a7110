/*
 * Fills the locality list and the state and country labels whenever a city is picked, using a
 * cached locality list and one database query.
 */
using System;
using System.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class AddressCnt
    {
        /// <summary>
        /// Lists the chosen city's localities and shows its state and country.
        /// </summary>
        void HandleCitySelectionChanged(object sender, EventArgs e)
        {
            m_localityDD.Items.Clear();
            m_localityDD.DisplayMember = "Locality";
            // Placeholders are set first, so an empty or non-numeric city leaves them in place
            // with an empty locality list.
            m_stateLBL.Text = "------";
            m_countryLBL.Text = "------";
            int cityId;
            if (m_cityDD.EditValue == null || !int.TryParse(m_cityDD.EditValue.ToString(), out cityId)) return;
            // The locality cache is loaded on first use.
            if (_locality == null) RefreshData();
            foreach (LocalityMaster l in _locality.Where(i => i.CityId == cityId)) m_localityDD.Items.Add(l);
            using (eMedDBContext db = new eMedDBContext())
            {
                // State is an inner join and country a left join: a city with no matching state
                // returns null and keeps both placeholders, while one whose state has no country
                // shows the state and "------".
                var place = (from c in db.DB.CityMasters
                             join s in db.DB.States on c.StateId equals s.Id
                             join n in db.DB.Countries on s.Country_Code equals n.Id into cn
                             from n in cn.DefaultIfEmpty()
                             where c.Id == cityId
                             select new { State = s.Name, Country = n.Name }).FirstOrDefault();
                if (place == null) return;
                m_stateLBL.Text = place.State;
                m_countryLBL.Text = place.Country ?? "------";
            }
        }
    }
}
