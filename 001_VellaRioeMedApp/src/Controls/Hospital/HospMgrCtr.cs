/*
 * Joins a hospital list to a hospital editor. AddItem and EditItem set the editor's HospitalId to
 * 0 or to the item's Id, and GetItems comes from HospitalManagement. InitMgr must run before use,
 * because the designer leaves both managers null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Hospital
{
    public partial class HospMgrCtr : UserControl, IHospitalListManager
    {
        public HospMgrCtr()
        {
            InitializeComponent();
        }
        public void AddItem()
        {
            hospitalCtr1.HospitalId = 0;
        }

        public void EditItem(HospitalView view)
        {
            hospitalCtr1.HospitalId = view.Id;
        }

        public List<HospitalView> GetItems()
        {
            return HospitalManagement.GetHospitalView();
        }

       public void InitMgr()
        {
            hospitalCtr1.HospitalManager = hospitalListCtr1;
            
            hospitalListCtr1.Header ="Hospital List";
            hospitalListCtr1.Manager = this;
            
            

            hospitalCtr1.InitHosp();
            hospitalListCtr1.ReloadList();
            
        }
    }
}
