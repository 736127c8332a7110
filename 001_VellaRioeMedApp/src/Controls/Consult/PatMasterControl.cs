/*
 * A tabbed editor for one patient record, built on a single PatientMaster object held in
 * m_patientMaster. Callers run Init first, so the drop-downs hold their lookup items; then they
 * set PatientId, whose setter loads the record by id and copies it into the General Info fields.
 * Changing tabs sets up each tab's child control once per patient, tracked in _InitializedIndex,
 * and hands it m_patientMaster or the patient id. The one save button calls a handler chosen by
 * the selected tab. Most handlers end in Save, which inserts a record whose Id is "0" or empty and
 * updates any other.
 */
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedAppData.Helpers;
using System;
using System.Collections.Generic;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedAppData;
using System.Data;
using System.Linq;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class PatMasterControl : System.Windows.Forms.UserControl, IeMedControl
    {
        /// <summary>
        /// Key column name passed to GetInsertString and GetUpdateString in Save.
        /// </summary>
        private const string m_masterIdColumn = "Id";
        /// <summary>
        /// The record every tab works on. The PatientId setter loads it, GetPatientMaster creates
        /// it when it is null, and the comments save reloads it. The habits and block-appointment
        /// controls keep their own reference to it from the time their tab was set up.
        /// </summary>
        private PatientMaster m_patientMaster;
        /// <summary>
        /// Last id given to PatientId; the setter compares against it and does nothing when the
        /// value is unchanged.
        /// </summary>
        private string m_patientId;
        private bool _canEdit = true;
        /// <summary>
        /// When false, education, marital status, occupation and religion may stay on their
        /// placeholders, Init sets the code to "-1", and Save skips the arrival prompt.
        /// </summary>
        private bool _isValidationNeeded = true;
        /// <summary>
        /// Stops age and date of birth from rewriting each other. HandleDateOfBirthChanged clears
        /// it while it writes the age text, and InitPatientMaster clears it while loading, so
        /// HandleAgeChnaged then returns at once.
        /// </summary>
        private bool _enableDOBChange = true;
        /// <summary>
        /// Counts Init calls, so the drop-downs are filled only on the first one.
        /// </summary>
        private int _initCount = 0;
        /// <summary>
        /// Tab indexes whose child control is already set up for the current patient. It is cleared
        /// whenever the patient changes, so each tab reloads on its next visit.
        /// </summary>
        private List<int> _InitializedIndex = new List<int>();
        /// <summary>
        /// Stays -1 until the first tab change, then holds the index that was selected at that
        /// moment.
        /// </summary>
        private int _lastSelectedIndex = -1;
        public PatMasterControl()
        {
            InitializeComponent();
            // The photo path row starts hidden; a caller shows it with MakeBrowseVisible(true).
            MakeBrowseVisible(false);
        }

        public bool IsValidationNeeded
        {
            get { return _isValidationNeeded; }
            set { _isValidationNeeded = value; }
        }
        /// <summary>
        /// Resets the control for a new patient. It must run before PatientId is set, because
        /// InitPatientMaster matches stored ids against the drop-down items that FillDD adds.
        /// </summary>
        public  void Init()
        {
            // Called with nulls so the deceased date and reason fields are hidden or shown to
            // match the checkbox.
            HandleDiseasedClick(null, null);
            // The post-increment makes this true only when _initCount was 0, that is, on the first
            // call.
            if (_initCount++ == 0)
            {
                FillDD();
            }
            // m_sexCB is sorted with items "F" and "M", so index 0 is "F". The save and load code
            // use the same index-to-letter mapping.
            m_sexCB.SelectedIndex = 0;
            if (IsValidationNeeded)
            {
                m_patientCodeTB.Text = PatientSearchHelper.GetNextPatientCode();
            }
            else
            {
                // "-1" marks an appointment patient. When validation is on, Save asks whether to
                // give such a patient a real code.
                m_patientCodeTB.Text = "-1";
            }
            // The setter queries Id=0 and runs InitPatientMaster on the result; fields are filled
            // only when that result is non-null. If PatientId is already "0", nothing happens
            // here.
            PatientId = "0";
            m_mainTabControl.SelectedIndex = 0;
            m_diceasedDT.Value = DateTime.Today;
        }

        public void MakeBrowseVisible(bool visible)
        {
            m_photoTB.Visible = visible;
            m_photoLabel.Visible = visible;
            m_photoBrowseBT.Visible = visible;
        }
        public string PatientId
        {
            get
            {
                return m_patientId;
            }
            set
            {
                // Acts only on a change, so assigning the same id again does not reload the record
                // or reset the tabs.
                if (m_patientId != value)
                {
                    long patientKey;
                    // TryParse leaves patientKey at 0 for text that isn't a number, so an id such
                    // as "abc" queries Id=0.
                    long.TryParse(value, out patientKey);
                    string sqlStr = "select * from patientmaster where Id=" + patientKey;
                    using (DomainAPIBase masterApi = new DomainAPIBase())
                    {
                        m_patientMaster = masterApi.GetBySql(new PatientMaster(), sqlStr) as PatientMaster;
                    }
                    // Runs before m_patientId is updated, so during InitPatientMaster the
                    // PatientId getter still returns the old id.
                    InitPatientMaster();
                    _InitializedIndex.Clear();
                    m_patientId = value;
                    patientPhoto1.PatientId = m_patientId;
                }
            }
        }
        /// <summary>
        /// Only shows or hides the save button; the input fields stay editable either way.
        /// </summary>
        public bool CanEdit
        {
            get
            {
                return _canEdit;
            }
            set
            {
                if (_canEdit == value) return;
                _canEdit = value;
                m_mainSaveBT.Visible = _canEdit;
            }
        }
        /// <summary>
        /// Each drop-down first gets a placeholder with Id -1 at index 0, then the lookup items,
        /// and is left on the placeholder. The save handlers read Id &lt;= 0, or -1 for occupation,
        /// as "nothing chosen".
        /// </summary>
        private void FillDD()
        {
            DropDownHelper ddHelper = new DropDownHelper();
            BloodGroup bg = new BloodGroup();
            bg.Id = -1;
            bg.Name = "--select blood group--";
            m_bloodGroupCB.Items.Clear();
            m_bloodGroupCB.Items.Add(bg);
            ddHelper.FillBloodGroup(m_bloodGroupCB, "");
            m_bloodGroupCB.SelectedIndex = 0;

            MaritalStatus ms = new MaritalStatus();
            ms.Id = -1;
            ms.Name = "--select--";
            m_maritalStatusCB.Items.Clear();
            m_maritalStatusCB.Items.Add(ms);
            ddHelper.FillMaritalStatus(m_maritalStatusCB, "");
            m_maritalStatusCB.SelectedIndex = 0;

            ReligionMaster rm = new ReligionMaster();
            rm.Id = -1;
            rm.Name = "--select--";
            m_religionCB.Items.Clear();
            m_religionCB.Items.Add(rm);
            ddHelper.FillReligion(m_religionCB, "");
            m_religionCB.SelectedIndex = 0;

            Titlemaster ts = new Titlemaster();
            ts.Id = -1;
            ts.title = "--select--";
            m_titleCB.Items.Clear();
            m_titleCB.Items.Add(ts);
            ddHelper.FillTitle(m_titleCB, "");
            m_titleCB.SelectedIndex = 0;

            Occupation oc = new Occupation();
            oc.Id = -1;
            oc.Name = "--select--";
            m_occupationDD.Items.Clear();
            m_occupationDD.Items.Add(oc);
            ddHelper.FillOccupation(m_occupationDD, "");
            m_occupationDD.SelectedIndex = 0;


            // Education is filled only when the list is empty; the other lists are cleared and
            // refilled on every call.
            if (m_educationDD.Items.Count == 0)
            {
                Education edu = new Education();
                edu.Id = -1;
                edu.Name = "--select--";
                m_educationDD.Items.Clear();
                m_educationDD.Items.Add(edu);
                ddHelper.FillEducation(m_educationDD, "");
                m_educationDD.SelectedIndex = 0;
               }

        }
        /// <summary>
        /// Copies m_patientMaster into the General Info controls and the deceased fields. When the
        /// record is null it only re-enables age-to-DOB syncing.
        /// </summary>
        private void InitPatientMaster()
        {
            if (m_patientMaster == null)
            {
                _enableDOBChange = true;
                return;
            }
            _enableDOBChange = false;
            _InitializedIndex.Clear();

            // Patient code and file date are disabled controls. They are enabled long enough to
            // set and repaint the value, then disabled again so the user cannot edit them.
            m_patientCodeTB.Enabled = true;
            m_patientCodeTB.Text = m_patientMaster.p_Code;
            m_patientCodeTB.Update();
            m_patientCodeTB.Enabled = false;
            m_fileDateDT.Enabled = true;
            m_fileDateDT.Value = m_patientMaster.CreatedOn;
            m_fileDateDT.Update();
            m_fileDateDT.Enabled = false;
            m_firstNameTB.Text = m_patientMaster.p_firstName;
            m_lastNameTB.Text = m_patientMaster.p_lastname;
            m_middleNameTB.Text = m_patientMaster.p_middlename;
            m_panTB.Text = m_patientMaster.PAN;
            m_uidTB.Text = m_patientMaster.UID;
            // Selects the item whose Id equals the stored id. With no match the previous selection
            // stays, which after FillDD is the placeholder.
            foreach (Titlemaster item in m_titleCB.Items)
            {
                if (item.Id == m_patientMaster.p_title)
                {
                    m_titleCB.SelectedItem = item;
                    break;
                }
            }
            // Forces sex from the title's gender. Sex is set again from p_sex below, so the stored
            // value wins: title gender "M" with p_sex "F" ends on index 0.
            HandleTitleChanged(null, null);
            foreach (MaritalStatus item in m_maritalStatusCB.Items)
            {
                if (item.Id == m_patientMaster.p_maritalstatus)
                {
                    m_maritalStatusCB.SelectedItem = item;
                    break;
                }
            }
            // Setting the date fires HandleDateOfBirthChanged, which fills the age box and sets
            // _enableDOBChange back to true.
            m_dobDT.Value = m_patientMaster.p_dob;
            if (m_patientMaster.p_sex == "F")
            { m_sexCB.SelectedIndex = 0; }
            else { m_sexCB.SelectedIndex = 1; }


            foreach (Occupation item in m_occupationDD.Items)
            {
                if (item.Id == m_patientMaster.p_ocpid)
                {
                    m_occupationDD.SelectedItem = item;
                    break;
                }
            }
            foreach (Education item in m_educationDD.Items)
            {
                if (item.Id == m_patientMaster.p_education)
                {
                    m_educationDD.SelectedItem = item;
                    break;
                }
            }
            foreach (ReligionMaster item in m_religionCB.Items)
            {
                if (item.Id == m_patientMaster.p_religion)
                {
                    m_religionCB.SelectedItem = item;
                    break;
                }
            }
            foreach (BloodGroup item in m_bloodGroupCB.Items)
            {
                if (item.Id == m_patientMaster.p_bloodgr)
                {
                    m_bloodGroupCB.SelectedItem = item;
                    break;
                }
            }
            // The deceased date and reason come from the eMedDB model rather than from
            // m_patientMaster. long.Parse throws if the Id is not numeric.
            if (!string.IsNullOrWhiteSpace(m_patientMaster.Id))
            {
                using (eMedDB.eMedDBContext ctx = new eMedDB.eMedDBContext())
                {
                   
                    long id = long.Parse(m_patientMaster.Id);
                    eMedDB.Model.PatientMaster pm1 = ctx.DB.PatientMasters.Where(i => i.Id == id).FirstOrDefault();
                    if (pm1 != null)
                    {
                        // A date at DateTime.MinValue counts as not deceased, the same as null.
                        if (pm1.DiceasedDate != null && pm1.DiceasedDate > DateTime.MinValue)
                        {
                            // Checking the box raises CheckedChanged, and HandleDiseasedClick then
                            // shows the date and reason fields.
                            m_diseacedCB.Checked = true;
                            m_deceasedReason.Text = pm1.DeceasedReason;
                            m_diceasedDT.Value = pm1.DiceasedDate.Value;
                        }
                        else
                        {
                            m_diseacedCB.Checked = false;
                            m_deceasedReason.Text = "";
                            m_diceasedDT.Value = DateTime.Today;
                        }
                        
                    }
                }
            }

            m_mainTabControl.SelectedIndex = 0;
            _enableDOBChange = true;
        }
        /// <summary>
        /// Returns the loaded record, or creates an empty one whose Id is left for Save to treat as
        /// new.
        /// </summary>
        private PatientMaster GetPatientMaster()
        {
            if (m_patientMaster == null)
            {
                m_patientMaster = new PatientMaster();
            }
            return m_patientMaster;
        }

        /// <summary>
        /// Validates the General Info fields, copies them into the record, saves it, uploads any
        /// chosen photo, then writes the deceased data. Every exception thrown here, including the
        /// validation messages, ends in the catch as a message box, and nothing after the throwing
        /// step runs.
        /// </summary>
        private void HandleGenInfoSaveClick(object sender, EventArgs e)
        {
            try
            {
                PatientMaster master = GetPatientMaster();
                Titlemaster tm = m_titleCB.SelectedItem as Titlemaster;
                // Title is required even when IsValidationNeeded is false.
                if (tm.Id <= 0) throw new Exception("Please select title");
                master.p_title = tm.Id;
                // A title gender of "A" or blank fits either sex. Any other gender must equal the
                // selected letter: title "F" with sex "M" is rejected.
                if (tm.Gender != "A" && !string.IsNullOrWhiteSpace(tm.Gender))
                {
                    if (tm.Gender != m_sexCB.SelectedItem.ToString())
                        throw new Exception("Title and Gender are not in synch");
                }
                Education ed = m_educationDD.SelectedItem as Education;
                if (ed.Id <= 0 && IsValidationNeeded) throw new Exception("Please select education");
                master.p_education = ed.Id;

                MaritalStatus ms = m_maritalStatusCB.SelectedItem as MaritalStatus;
                if (ms.Id <= 0 && IsValidationNeeded) throw new Exception("Please select a martital status");
                master.p_maritalstatus = ms.Id;
                BloodGroup bg = m_bloodGroupCB.SelectedItem as BloodGroup;
                // Blood group is never required; the placeholder stores -1.
                master.p_bloodgr = bg.Id;
                if (m_sexCB.SelectedIndex == 0)
                { master.p_sex = "F"; }
                else { master.p_sex = "M"; }
                master.p_Code = m_patientCodeTB.Text.Trim();
                master.CreatedOn = m_fileDateDT.Value;
                master.p_firstName = m_firstNameTB.Text.Trim();
                if (string.IsNullOrEmpty(master.p_firstName)) throw new Exception("Please enter firstname");
                master.p_middlename = m_middleNameTB.Text.Trim();
                master.p_lastname = m_lastNameTB.Text.Trim();
                Occupation oc = m_occupationDD.SelectedItem as Occupation;
                if (oc.Id == -1 && IsValidationNeeded) throw new Exception("Please select an occupation");
                ReligionMaster rm = m_religionCB.SelectedItem as ReligionMaster;
                if (rm.Id <= 0 && IsValidationNeeded) throw new Exception("Please select a religion");
                master.p_religion = rm.Id;
                master.p_ocpid = oc.Id;
                master.p_dob = m_dobDT.Value.Date;
                master.UID = m_uidTB.Text;
                master.PAN = m_panTB.Text;
                // Compares the full picker values, time of day included, and only when Deceased is
                // checked.
                if (m_diseacedCB.Checked == true && m_diceasedDT.Value <m_dobDT.Value)
                {
                    throw new Exception("Diceased date is before date of birth");
                }
                // For a new patient, Save sets master.Id. The photo upload and the deceased update
                // below rely on that id.
                Save(master);
                patientPhoto1.PatientId = master.Id;
                // Uploads the path from m_photoTB, which is empty unless the user browsed for a
                // file, then clears the box.
                patientPhoto1.Upload(m_photoTB.Text);

               

                m_photoTB.Text = "";

                // The deceased fields go through the separate eMedDB context after Save, so the
                // row already exists for a new patient. Unchecking the box clears both fields.
                using (eMedDB.eMedDBContext ctx = new eMedDB.eMedDBContext())
                {
                    long id = long.Parse(master.Id);
                    eMedDB.Model.PatientMaster pm1 =  ctx.DB.PatientMasters.Where(i => i.Id == id).FirstOrDefault();
                    if(pm1!= null)
                    {
                        if (m_diseacedCB.Checked == true)
                        {
                            pm1.DiceasedDate = m_diceasedDT.Value;
                            pm1.DeceasedReason = m_deceasedReason.Text;
                        }
                        else
                        {
                            pm1.DiceasedDate = null;
                            pm1.DeceasedReason = "";
                        }
                        
                    }
                    ctx.Commit();
                }
                ShowMessage("Information saved");
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes a record: it inserts when Id is "0" or empty and updates otherwise, then shows
        /// the resulting patient code. Every tab's save handler funnels through here.
        /// </summary>
        private void Save(PatientMaster master)
        {
            master.ModifiedOn = DateTime.Now;
            if (IsValidationNeeded)
            {
                // Only when validation is on. Answering Yes swaps the "-1" appointment code for
                // the next real code; No keeps "-1".
                if (master.p_Code == "-1")
                {
                    var confirm = System.Windows.Forms.MessageBox.Show(
                        "Would you like to convert this patient from Appointment patient to OutPatient?", "Has Patient Arrived?",
                        System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (confirm == System.Windows.Forms.DialogResult.Yes)
                    {
                        master.p_Code = PatientSearchHelper.GetNextPatientCode();
                    }
                }
            }
          
            if (master.Id == "0" || string.IsNullOrEmpty(master.Id))
            {
                // A new record starts with no linked contact or addresses; the Address and Contact
                // tabs fill these ids in later.
                master.PersonContactId = "0";
                master.OfficialAddressId = "0";
                master.ResidentialAddressId = "0";
                // Looks for an existing record with the same lower-cased first name, last name and
                // sex and the same birth date as yyyy-MM-dd.
                string querystr = "select * from PatientMaster ";
                querystr += " WHERE lower(p_firstname)='" + ToLowerSqlText(master.p_firstName) + "'";
                querystr += " AND lower(p_lastname)='" + ToLowerSqlText(master.p_lastname) + "' ";
                querystr += " AND lower(p_sex)='" + ToLowerSqlText(master.p_sex) + "' ";
                querystr += " AND p_dob='" + master.p_dob.ToString("yyyy-MM-dd") + "'";
                DataTable tbl = DBContext.RunQuery(querystr);
                if (tbl.Rows.Count > 0)
                {
                    string msg = "Patient with same name and date of birth already exists. Do you want to add this patient?";
                    if (System.Windows.Forms.MessageBox.Show(msg, "duplicate patient alert", System.Windows.Forms.MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        master.Id = DBContext.RunInsert(master.GetInsertString(m_masterIdColumn));
                    }
                    else
                    {
                        // Declining the duplicate prompt aborts the save; the caller's catch shows
                        // "duplicate patient".
                        throw new Exception("duplicate patient");
                    }
                }
                else
                {
                    master.Id = DBContext.RunInsert(master.GetInsertString(m_masterIdColumn));
                }
                // The id changes from "0" to the new one, so the setter reloads m_patientMaster
                // from the database, refills the form and clears _InitializedIndex.
                PatientId = master.Id;
            }
            else
            {
                DBContext.RunUpdate(master.GetUpdateString(m_masterIdColumn));
            }
            m_patientCodeTB.Text = master.p_Code;
        }

        /// <summary>
        /// Lower-cases the value and doubles single quotes for the SQL literals above: "O'Neil"
        /// becomes "o''neil"; null becomes "".
        /// </summary>
        private static string ToLowerSqlText(string value)
        {
            if (value == null) return "";
            return value.ToLower().Replace("'", "''");
        }

        /// <summary>
        /// Syncs sex to the selected title. Gender "F" picks index 0 and "M" picks index 1; the
        /// placeholder and other genders such as "A" leave sex alone.
        /// </summary>
        private void HandleTitleChanged(object sender, EventArgs e)
        {
            Titlemaster tm = m_titleCB.SelectedItem as Titlemaster;
            if (tm.Id == -1)
            {
            }
            else
            {
                if (tm.Gender == "F")
                {
                    m_sexCB.SelectedIndex = 0;
                }
                if (tm.Gender == "M")
                {
                    m_sexCB.SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Turns a typed age into a date of birth of today minus that many years; age 30 gives
        /// today's date 30 years back. Non-numeric or negative text is ignored silently.
        /// </summary>
        private void HandleAgeChnaged(object sender, EventArgs e)
        {
            if (_enableDOBChange == false) return;
            try
            {
                int age = int.Parse(m_ageTB.Text.Trim());
                if (age < 0) throw new Exception("Invalid age");
                // This fires HandleDateOfBirthChanged, which writes the age text back while the
                // guard is off, so this handler does not run a second time.
                m_dobDT.Value = DateTime.Today.AddYears(-1 * age);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to the picker's ValueChanged, TextChanged and Leave events, so it can run several
        /// times for one edit.
        /// </summary>
        private void HandleDateOfBirthChanged(object sender, EventArgs e)
        {
            // Turns off age-to-DOB syncing while the age text is written, and always turns it back
            // on at the end.
            _enableDOBChange = false;
            try
            {
                DateTime dob = m_dobDT.Value;
                if (dob > DateTime.Now) throw new Exception("Invalid DOB");
                // Whole years as days divided by 365 in integer division: 3,660 days gives 10.
                int diff = (DateTime.Now - dob).Days / 365;
                m_ageTB.Text = diff.ToString();
            }
            catch (Exception e1)
            {
                // A future date only shows a message; the age box keeps its old text.
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }
            _enableDOBChange = true;
        }

        private void HandleResize(object sender, EventArgs e)
        {
            // Each address group takes half the control's width minus 20; a width of 1009 gives
            // 484.
            m_offAddGB.Width = m_resAddGB.Width = this.Width / 2 - 20;
        }

        /// <summary>
        /// Saves both address controls, requires at least one of them to be a mailing address, and
        /// stores their ids in the record. The check runs after both address saves.
        /// </summary>
        private void HandleOnSaveAddressClick(object sender, EventArgs e)
        {
            try
            {
                if (m_patientMaster == null) throw new Exception("Please select/create a patient first");
                eMedDB.Model.Address resAddress =m_resAddressCnt.Save();
                eMedDB.Model.Address offAddress = m_offAddressCnt.Save();
                if(resAddress.IsMailingAddress == false && offAddress.IsMailingAddress == false)
                {
                    throw new Exception("Please select a mailing address");
                }
                m_patientMaster.OfficialAddressId = offAddress.Id.ToString();
                m_patientMaster.ResidentialAddressId = resAddress.Id.ToString();
                Save(m_patientMaster);
                ShowMessage("Address details saved ");
                if(string.IsNullOrWhiteSpace(m_patientMaster.PersonContactId))
                {
                    m_patientMaster.PersonContactId = "0";
                }
                // An empty contact id is turned into "0" first, so int.Parse gets a number.
                personContactCnt1.PersonContactId = int.Parse(m_patientMaster.PersonContactId);

            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void HandleSaveContactClick(object sender, EventArgs e)
        {
            try
            {
                // The contact control saves its data and returns the saved item, whose Id is
                // linked into the record before the record is saved.
                m_patientMaster.PersonContactId = personContactCnt1.Save().Id.ToString();
                Save(m_patientMaster);
                ShowMessage("Contact details saved ");
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void HandleSaveCommentsClick(object sender, EventArgs e)
        {
            try
            {
                // long.Parse throws when the Id is not numeric, and the catch then shows that
                // message.
                patientCommentsAndOthersCnt1.PatientId = long.Parse(m_patientMaster.Id);
                patientCommentsAndOthersCnt1.Save();
                // The other tabs save m_patientMaster whole, so it takes the saved comments in.
                m_patientMaster = new PatientSearchHelper().GetPatientMaster(m_patientMaster.Id);
                // Indexes 4 and 5 are the habits and block-appointment tabs, which keep their own
                // reference to m_patientMaster. Removing them means their next visit is given the
                // reloaded object.
                _InitializedIndex.Remove(4);
                _InitializedIndex.Remove(5);
                ShowMessage("Comments saved");
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Non-blank text shows a message box and goes to the main form's status line. Blank text
        /// only clears the status line, which is how Dispose and the tab and save handlers clear
        /// it.
        /// </summary>
        private void ShowMessage(string x)
        {
            if(!string.IsNullOrWhiteSpace(x))
            {
                System.Windows.Forms.MessageBox.Show(x, "Patient Master");
            }
            eMedAppData.eMedContext.GetContext().MainForm.WriteMessage(x);
            
        }

        /// <summary>
        /// Saves the object vitalCnt1 was given when its tab was set up, which is m_patientMaster
        /// at that time.
        /// </summary>
        private void HandleSaveVitalInfo(object sender, EventArgs e)
        {
            try
            {
                Save(vitalCnt1.PatientMaster);
                ShowMessage("Vital info saved ");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private void HandleSaveBlockAppointmentlInfo(object sender, EventArgs e)
        {
            try
            {
                Save(blockAppointmentCnt1.PatientMaster);
                ShowMessage("Block appointment saved ");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void HandleMainTabIndexChanged(object sender, EventArgs e)
        {
            // Disposing the tab pages leaves no tab selected; there is nothing to save or show.
            if (m_mainTabControl.SelectedIndex < 0) return;
            if (_lastSelectedIndex < 0) _lastSelectedIndex = m_mainTabControl.SelectedIndex;
            if (!AutoSave())
            {
                //we dont allow to switch from these
                if (_lastSelectedIndex >= 0) m_mainTabControl.SelectedIndex = _lastSelectedIndex;
            }
            eMedContext.GetContext().MainForm.WriteMessage("");
            // Any tab except General Info needs a patient with an Id. Setting index 0 here raises
            // this handler again for the General Info tab.
            if (m_mainTabControl.SelectedIndex != 0)
            {
                if (m_patientMaster == null || string.IsNullOrEmpty(m_patientMaster.Id))
                {
                    System.Windows.Forms.MessageBox.Show("Please create/select a patient first");
                    m_mainTabControl.SelectedIndex = 0;
                    return;
                }
            }
            // Tab indexes follow the order the tabs were added: 0 General, 1 Address, 2 Contact, 3
            // Comments, 4 Habits, 5 Block Appointment, 6 Hand Written Notes.
            string newstr = "";
            if (m_mainTabControl.SelectedIndex == 0)
            {
                newstr = "SAVE GENERAL INFO";
            }
            if (m_mainTabControl.SelectedIndex == 1)
            {
               
                newstr = "SAVE ADDRESS INFO";
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                     // Init runs before AddressID is set on each address control.
                     m_resAddressCnt.Init();
                    m_resAddressCnt.AddressID = m_patientMaster.ResidentialAddressId;

                    m_offAddressCnt.Init();
                    m_offAddressCnt.AddressID = m_patientMaster.OfficialAddressId;
                    _InitializedIndex.Add(m_mainTabControl.SelectedIndex);
                }
            }
            if (m_mainTabControl.SelectedIndex == 2)
            {
                newstr = "SAVE CONTACT INFO";
                // This tab is never added to _InitializedIndex, so the contact control is set up
                // again and reloaded on every visit.
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                    personContactCnt1.Init();
                    personContactCnt1.PersonContactId = string.IsNullOrWhiteSpace(m_patientMaster.PersonContactId) ? 0 : int.Parse(m_patientMaster.PersonContactId);
                }
            }
            if (m_mainTabControl.SelectedIndex == 3)
            {
               
                newstr = "SAVE COMMENTS AND OTHER INFO";
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                    patientCommentsAndOthersCnt1.Init();
                    patientCommentsAndOthersCnt1.PatientId = long.Parse(m_patientMaster.Id);
                    _InitializedIndex.Add(m_mainTabControl.SelectedIndex);
                }
            }
            if (m_mainTabControl.SelectedIndex == 4)
            {
                newstr = "SAVE ADDICTION/EXERCISE INFO";
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                    vitalCnt1.Init();
                    vitalCnt1.PatientMaster = m_patientMaster;
                    _InitializedIndex.Add(m_mainTabControl.SelectedIndex);
                }
            }
            if (m_mainTabControl.SelectedIndex == 5)
            {
                newstr = "SAVE BLOCK APPOINTMENT INFO";
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                    blockAppointmentCnt1.Init();
                    blockAppointmentCnt1.PatientMaster = m_patientMaster; 
                    _InitializedIndex.Add(m_mainTabControl.SelectedIndex);
                }
            }
            if (m_mainTabControl.SelectedIndex == 6)
            {
                newstr = "SAVE Hand Written Notes";
                if (!_InitializedIndex.Contains(m_mainTabControl.SelectedIndex))
                {
                    // The notes control gets a ConsultFile carrying only the patient id, and
                    // IsHandWritten is set before Init runs.
                    var cf = new ConsultFile();
                    cf.P_id = m_patientMaster.Id.ToString();
                    examinationImageCnt1.IsHandWritten = true;
                    examinationImageCnt1.ConsultFile = cf;
                    examinationImageCnt1.Init();
                    _InitializedIndex.Add(m_mainTabControl.SelectedIndex);
                }
            }
            m_mainSaveBT.Text = newstr;
            m_mainSaveBT.Visible = m_mainTabControl.SelectedIndex != 6; //examination images don't need a save
        }

        /// <summary>
        /// Sends the click to the save handler for the selected tab. Index 6 has no handler, and
        /// its button is hidden.
        /// </summary>
        private void HandleOnSaveClicck(object sender, EventArgs e)
        {
            eMedContext.GetContext().MainForm.WriteMessage("");
            if (m_mainTabControl.SelectedIndex == 0)
            {
                this.HandleGenInfoSaveClick(sender, e);
                return;
            }
            if (m_mainTabControl.SelectedIndex == 1)
            {
                this.HandleOnSaveAddressClick(sender, e);
                return;
            }
            if(m_mainTabControl.SelectedIndex == 2)
            {
                this.HandleSaveContactClick(sender, e);
                return;
            }
            if(m_mainTabControl.SelectedIndex == 3)
            {
                this.HandleSaveCommentsClick(sender, e);
                return;
            }
            if (m_mainTabControl.SelectedIndex == 4)
            {
                this.HandleSaveVitalInfo(sender, e);
                return;
            }
            if (m_mainTabControl.SelectedIndex == 5)
            {
                this.HandleSaveBlockAppointmentlInfo(sender, e);
                return;
            }
        }

        private bool AutoSave()
        {
            return true;
        }

        /// <summary>
        /// Stores the chosen file path in m_photoTB; HandleGenInfoSaveClick uploads it on the next
        /// General Info save. Cancelling the dialog leaves the old path.
        /// </summary>
        private void HandleBrowsePhoto(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
            fd.Multiselect = false;
            fd.Filter = "Jpg Files (.jpg)|*.jpg|Gif Files (*.gif)|*.gif|Jpeg Files(.jpeg)|*.jpeg|All Files|(*.*)";
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_photoTB.Text = fd.FileName;
            }
            fd.Dispose();
        }

        /// <summary>
        /// Opens the webcam capture form. On OK its image is shown in patientPhoto1, and any
        /// exception appears as a message box.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using (eMedApp.Forms.WebCam.WebCamCapture cp = new eMedApp.Forms.WebCam.WebCamCapture())
                {
                    cp.Text = "Capture Patient's Image";
                    if (cp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Drawing.Image img = cp.GetImage();
                        this.patientPhoto1.Image = img;
                    }
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.Message);
            }
        }

        /// <summary>
        /// Any exception from cancelling the webcam is ignored.
        /// </summary>
        private void HandleCancelImageClick(object sender, EventArgs e)
        {
            try
            {
                patientPhoto1.CancelWebCam();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on CheckedChanged and from Init. The deceased date and cause-of-death fields are
        /// visible only while the box is checked.
        /// </summary>
        private void HandleDiseasedClick(object sender, EventArgs e)
        {
            m_diceasedLabel.Visible = m_diceasedDT.Visible = m_diseacedCB.Checked;
            m_deceasedLbl.Visible = m_deceasedReason.Visible = m_diseacedCB.Checked;
        }

        private void m_diceasedLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the study window modally for the current PatientId. It is blocked only when
        /// PatientId is exactly "".
        /// </summary>
        private void HandleStudyClick(object sender, EventArgs e)
        {
            if(this.PatientId == "")
            {
                System.Windows.Forms.MessageBox.Show("Please select a patient first");
                return;
            }
            Study.StudyMain sm = new Study.StudyMain();
            sm.PatientId = this.PatientId;
            sm.ShowDialog();
        }
    }
}
