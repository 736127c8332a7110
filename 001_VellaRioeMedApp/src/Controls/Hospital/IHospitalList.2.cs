using System;
using System.Collections.Generic;

namespace VellaRio.eMedApp.Controls.Hospital
{
    /// <summary>
    /// IHospitalList shows a titled list; IHospitalListManager supplies, adds and edits its items.
    /// </summary>
    public interface IHospitalList
    {
        void ReloadList();

        String Header { get; set; }
    }

    public interface IHospitalListManager
    {
        void AddItem();

        void EditItem(HospitalView view);

        List<HospitalView> GetItems();
    }
}
