/*
 * Edits one facility record across four tabs: general info, address, contact and physicians.
 * Setting FacilityId reads the row from the database and copies it into this control's fields and
 * its three child controls. The single save button picks a save method by the selected tab, and
 * each method opens its own database context, writes and commits. The general-info save creates
 * the row when none matches the current id, then keeps the new id so the other tabs can save
 * against it. The two help buttons ask a remote service for a value and show it.
 */
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using Spring.Http.Converters;
using Spring.Http.Converters.Json;
using Spring.Json;
using Spring.Rest.Client;
using System;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.UserManagement
{
    public partial class FacilityManagementCtr : UserControl
    {
        /// <summary>
        /// Id of the facility being edited; 0 means none yet, and saving on any tab other than
        /// General Info is refused while it stays 0.
        /// </summary>
        private long _facId = 0;

        public FacilityManagementCtr()
        {
            InitializeComponent();
        }

        public void Init()
        {
            addressCnt1.Init();
            personContactCnt1.Init();
            facPhysicianCtrl1.Init();


        }
        /// <summary>
        /// Assigning a different id reloads everything. Assigning the same id does nothing, so the
        /// controls are not refreshed.
        /// </summary>
        public long FacilityId
        {
            get { return _facId; }
            set
            {
                if (_facId != value)
                {
                    _facId = value;
                    LoadFacility();
                }
            }
        }

        private void Reset()
        {
            
        }

        private void LoadFacility()
        {
            // For id 0, or an id with no matching row, Reset runs and the controls are left as
            // they are.
            if (_facId == 0)
            {
                Reset();
                return;
            }
            FacilityMaster model = null;
            using (VellaRio.eMedDB.eMedDBContext ctx = new VellaRio.eMedDB.eMedDBContext())
            {
                model = ctx.DB.FacilityMasters.Where(i => i.Id == _facId).FirstOrDefault();
            }
            if (model == null)
            {
                Reset();
                return;
            }
            m_facNameTB.Text = model.Name;
            // A null Active is shown as checked.
            m_active.Checked = model.Active.HasValue ? model.Active.Value : true;
            // Times are stored as separate hour and minute numbers and rebuilt onto today's date
            // for the pickers. For example, hour 9 and minute 30 become today at 09:30. Each
            // .Value throws if its column is null.
            var temp = DateTime.Today;
            temp = temp.AddHours(model.AppStartHour.Value);
            DateTime aptStart = temp.AddMinutes(model.AppStartMinute.Value);
            temp = DateTime.Today;
            temp = temp.AddHours(model.AppEndHour.Value);
            DateTime aptEnd = temp.AddMinutes(model.AppEndMinute.Value);
            m_startTime.Value = aptStart;
            m_aptEnd.Value = aptEnd;

            temp = DateTime.Today;
            temp = temp.AddHours(model.BreakStartHour.Value);
            DateTime bSt = temp.AddMinutes(model.BreakStartMinute.Value);
            // Break end is not stored. It is the start plus BreakDuration minutes, so 13:00 plus
            // 45 shows as 13:45.
            DateTime bEd = bSt.AddMinutes(model.BreakDuration.Value);
            m_breakStart.Value = bSt;
            m_breakEND.Value = bEd;
            m_timeFormat.Text = model.TimeFormat;
            m_serviceURL.Text = model.DocServiceUrl;
            m_docPathTB.Text = model.DocStoragePath;
            m_slot.Value = model.SlotSize.Value;
            m_receiptAddress.Text = model.ReceiptAddress;
            addressCnt1.AddressID = model.AddressId.ToString();
            // ContactId is turned into text and parsed as an Int32 for the contact control.
            personContactCnt1.PersonContactId = Int32.Parse(model.ContactId.ToString());
            facPhysicianCtrl1.FacilityId = model.Id;
            facPhysicianCtrl1.Init();
        }

        /// <summary>
        /// Only tabs 0 to 2 relabel the button, so the Physicians tab keeps whatever label the last
        /// tab set.
        /// </summary>
        private void HandleSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    m_saveBT.Text = "Save Gen Info";
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    m_saveBT.Text = "Save Address";
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    m_saveBT.Text = "Save Contact";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// A new row also saves the address and contact controls in the same context. This gives
        /// AddressId and ContactId values before the single Commit.
        /// </summary>
        private void SaveGeneralInfo()
        {
            if (String.IsNullOrWhiteSpace(m_facNameTB.Text))
            {
                throw new Exception("Please enter facility name");
            }
            using (var ctx = new VellaRio.eMedDB.eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                FacilityMaster model =  db.FacilityMasters.Where(i => i.Id == _facId).FirstOrDefault();
                if (model == null)
                {
                    model = new FacilityMaster();
                    db.FacilityMasters.Add(model);
                    model.AddressId = addressCnt1.Save(ctx).Id;
                    model.ContactId = personContactCnt1.Save(ctx).Id;
                }
                model.TimeFormat = m_timeFormat.Text.Trim();
                model.Name = m_facNameTB.Text.Trim();
                model.ReceiptAddress = m_receiptAddress.Text;
                model.Active = m_active.Checked;
                var aptStart = m_startTime.Value;
                var aptEnd = m_aptEnd.Value;
                // The checks throw before Commit is reached. The message is shown to the user by
                // HandleSaveClick's catch.
                if (aptEnd < aptStart)
                {
                    throw new Exception("Appointment end time can't be less than appointment start time");
                }
                model.AppStartHour = aptStart.Hour;
                model.AppStartMinute = aptStart.Minute;
                model.AppEndHour = aptEnd.Hour;
                model.AppEndMinute = aptEnd.Minute;
                var bSt = m_breakStart.Value;
                var bEd = m_breakEND.Value;
                model.BreakStartHour = bSt.Hour;
                model.BreakStartMinute = bSt.Minute;
                TimeSpan diff = (bEd - bSt);

                if (bEd < bSt)
                    throw new Exception("Break end time can't be less than break start time");
                // The cast drops any fraction of a minute, so 45.9 minutes is stored as 45.
                model.BreakDuration = (Int32)diff.TotalMinutes;
                model.DocServiceUrl = m_serviceURL.Text;
                model.DocStoragePath = m_docPathTB.Text;
                model.SlotSize = (Int32)m_slot.Value;
                ctx.Commit();
                // The field is set directly rather than through FacilityId, so LoadFacility does
                // not run again after a save.
                this._facId = model.Id;
                // The physician control is pointed at the facility and re-initialized only when
                // its id differs, for example right after a new row is created.
                if (facPhysicianCtrl1.FacilityId != model.Id)
                {
                    facPhysicianCtrl1.FacilityId = model.Id;
                    facPhysicianCtrl1.Init();
                }
            }
            MessageBox.Show("General info saved");
        }
        /// <summary>
        /// Saves the address control's record, then links it to the current facility row.
        /// HandleSaveClick only calls this when _facId is not 0.
        /// </summary>
        private void SaveAddress()
        {
            using (var ctx = new VellaRio.eMedDB.eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                var addr =   addressCnt1.Save(ctx);
                FacilityMaster model = db.FacilityMasters.Where(i => i.Id == _facId).FirstOrDefault();
                model.AddressId = addr.Id;
                ctx.Commit();
            }
            MessageBox.Show("Address saved");
        }
        private void SaveDefPhy()
        {
            facPhysicianCtrl1.Save();
        }
        /// <summary>
        /// Saves the contact control's record, then links it to the current facility row, in the
        /// same way as SaveAddress.
        /// </summary>
        private void SaveContact()
        {
            using (var ctx = new VellaRio.eMedDB.eMedDBContext())
            {
                eMedEntities db = ctx.DB;
                var contact = personContactCnt1.Save(ctx);
                FacilityMaster model = db.FacilityMasters.Where(i => i.Id == _facId).FirstOrDefault();
                model.ContactId = contact.Id;
                ctx.Commit();
            }
            MessageBox.Show("Contact saved");
        }
        /// <summary>
        /// Picks a save method by tab index. Any exception, including the validation messages, is
        /// shown in a message box instead of propagating.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (this.tabControl1.SelectedIndex == 0)
                {
                    SaveGeneralInfo();
                }
                else
                {
                    // The other tabs need a saved facility first, so the user is sent back to
                    // General Info.
                    if (_facId == 0)
                    {
                        MessageBox.Show("Please create a facility first");
                        tabControl1.SelectedIndex = 0;
                        return;
                    }
                    if (tabControl1.SelectedIndex == 1)
                    {
                        SaveAddress();
                    }
                    else if (tabControl1.SelectedIndex == 2)
                    {
                        SaveContact();
                    }
                    else if (tabControl1.SelectedIndex == 3)
                    {
                        SaveDefPhy();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requests a string from the service at ServiceHelper.RootAddress, parses it as JSON and
        /// shows its DocPath field. Failures of the request or the parse are shown as a message.
        /// </summary>
        private void HandleDocPathClick(object sender, EventArgs e)
        {
            try
            {
                RestTemplate client = new RestTemplate(ServiceHelper.RootAddress);
                client.MessageConverters.Add(new SpringJsonHttpMessageConverter());
                string res = client.GetForObject<string>("/device/SyreTo/ServerHelp");
                JsonValue val = JsonValue.Parse(res);
                string docPath = val.GetValue<string>("DocPath");
                MessageBox.Show("DocPath : " + docPath);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void HandleServiceUrlClick(object sender, EventArgs e)
        {
            // The service-URL help button shows the same reply as the document-path button.
            HandleDocPathClick(sender, e);
        }
    }
}
