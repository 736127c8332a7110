using System;
using System.Collections.Generic;

namespace VellaRio.eMedApp.Controls.Hospital
{
    /// <summary>
    /// IHospitalList shows a titled list; IHospitalListManager supplies, adds and edits its items.
    /// Callbacks a section implements so HospitalListCtr can fetch its items and start add or edit.
    /// </summary>
    public interface IHospitalListManager
    {
        void AddItem();
        void EditItem(HospitalView view);
        List<HospitalView> GetItems();
    }
    public interface IHospitalList
    {
        IHospitalListManager Manager { get; set; }
        void ReloadList();

        String Header { get; set; }
    }
}
