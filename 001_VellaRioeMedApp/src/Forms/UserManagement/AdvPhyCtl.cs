/*
 * Edits a physician and the person record linked to it. LoadPhysician finds the record by
 * physician id and LoadUserId finds it by user id. Each fills the signing-physician list first,
 * then the fields, and records _phyId and _userId. HandleSaveClick uses those two fields to decide
 * between updating the loaded row and adding a new physician and person. Each method opens and
 * disposes its own eMedDBContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using System.Data.Entity;
using VellaRio.eMedDB;
using VellaRio.eMedAppData;
namespace VellaRio.eMedApp.Forms.UserManagement
{
    public partial class AdvPhyCtl : UserControl
    {
        /// <summary>
        /// Id of the physician being edited; 0 means none is loaded, so a save adds a new
        /// physician. Set by the load methods and after each save.
        /// </summary>
        private long _phyId = 0;
        /// <summary>
        /// Written to Physician.UserId on every save; stays 0 when no user is linked.
        /// </summary>
        private long _userId = 0;
        public AdvPhyCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the signing-physician combo box with every physician, ordered by the person's
        /// display name, as Option items whose Id is the physician id held as a string.
        /// </summary>
        private void LoadPhy(eMedDBContext db)
        {
            var q = from x in db.DB.Physicians
                    join y in db.DB.People
                    on x.PersonId equals y.Id
                    orderby (y.DisplayName)
                    select new { x = x, y = y };

            // Keeps only the id and name, then runs the query with ToList before mapping the rows
            // to Option objects.
            var l = q.Select(h => new
            {
                Id = h.x.Id,
                Name = h.y.DisplayName
            }).ToList();

            var l1 = new List<Option>();
            foreach (var o in l)
            {
                var option = new Option();
                option.Name = o.Name;
                option.Id = o.Id.ToString();
                l1.Add(option);
            }
            m_signingPhy.DataSource = l1;
           
        }
        /// <summary>
        /// First throws if no physician has this id. The list is filled before ShowPhy runs so that
        /// ShowPhy can select the signing physician.
        /// </summary>
        public void LoadPhysician(long physicianId)
        {
            using (var ctx = new eMedDBContext())
            {
                LoadPhy(ctx);
                _phyId = physicianId;
                var phy = ctx.DB.Physicians.Where(i => i.Id == physicianId).First();

                // A physician with no linked user leaves _userId at 0.
                _userId = phy.UserId.HasValue ? phy.UserId.Value : 0;
                ShowPhy(phy);
                ShowPerson(phy.Person);
            }
        }

        private void ShowPhy(Physician physician)
        {
            m_council.Text = physician.CouncilRegistation;
            m_degree.Text = physician.Degree;
            m_speciality.Text = physician.Speciality;
            // Compares ids as strings, so signing id 7 matches the Option whose Id is "7". With no
            // match the current selection is kept.
            for (int i = 0; i < m_signingPhy.Items.Count;i++)
            {
                Option o = (Option)m_signingPhy.Items[i];
                if (o.Id == physician.SigningPhysicianId.ToString())
                {
                    m_signingPhy.SelectedIndex = i;
                    break;
                }
            }
            
        }

        private void ShowPerson(Person person)
        {
            m_firstname.Text = person.FirstName;
            m_middleName.Text = person.MiddleName;
            m_lastname.Text = person.LastName;
            m_display.Text = person.DisplayName;
            m_dob.Value = person.DateOfBirth;
            // A gender other than "M" or "F" leaves both buttons unchecked.
            m_male.Checked = (person.Gender == "M");
            m_female.Checked = (person.Gender == "F");
        }

        /// <summary>
        /// Loads by user id. When the user has no physician, only the display name is filled, taken
        /// from the user's Name.
        /// </summary>
        public void LoadUserId(long userId)
        {
            if (userId == 0)
            {
                MessageBox.Show("Invalid User. Please save the user first and then open");
            }
            using (var ctx = new eMedDBContext())
            {
                LoadPhy(ctx);
                _userId = userId;
                var phy = ctx.DB.Physicians.Where(i => i.UserId == userId).FirstOrDefault();
                if (phy != null)
                {
                    _phyId = phy.Id;
                    ShowPhy(phy);
                    ShowPerson(phy.Person);
                }
                else
                {
                    var u = ctx.DB.SyreToUsers.Where(i => i.Id == userId).FirstOrDefault();
                    if (u != null)
                    {
                        m_display.Text = u.Name;
                    }
                }
            }
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // A failed check is thrown and shown by the catch below, so nothing is written.
                if (string.IsNullOrWhiteSpace(m_firstname.Text))
                {
                    throw new Exception("First name is required");
                }

                if (string.IsNullOrWhiteSpace(m_display.Text))
                {
                    throw new Exception("Display name is required");
                }
                using (var ctx = new eMedDBContext())
                {
                    Physician phy = null;
                    Person person = null;
                    // Edits the loaded physician and its person in place; otherwise creates a new
                    // pair and adds it, with CreateDate set only then.
                    if (_phyId > 0)
                    {
                        phy = ctx.DB.Physicians.Where(i => i.Id == _phyId).FirstOrDefault();
                        person = phy.Person;
                    }
                    else
                    {
                        phy = new Physician();
                        person = new Person();
                        phy.Person = person;
                        person.CreateDate = DateTime.Now;
                        ctx.DB.Physicians.Add(phy);
                    }

                    person.FirstName = m_firstname.Text;
                    person.MiddleName = m_middleName.Text;
                    person.LastName = m_lastname.Text;
                    person.DisplayName = m_display.Text;
                    person.DateOfBirth = m_dob.Value;
                    // Saves "F" whenever Male is not checked.
                    person.Gender = m_male.Checked ? "M" : "F";
                    person.UpdateDate = DateTime.Now;

                    // With no selection the id is stored as 0, and the check after SaveChanges
                    // replaces it with the physician's own id.
                    var opt = (Option)m_signingPhy.SelectedItem;
                    if (opt != null)
                    {
                        phy.SigningPhysicianId = long.Parse(opt.Id);
                    }
                    else
                    {
                        phy.SigningPhysicianId = 0;
                    }

                    phy.CouncilRegistation = m_council.Text;
                    phy.UserId = _userId;
                    phy.Degree = m_degree.Text;
                    phy.Speciality = m_speciality.Text;
                    // A new physician gets its Id only from this first SaveChanges, so the
                    // self-signing fallback has to follow it. The change is then passed to
                    // ctx.Commit.
                    ctx.DB.SaveChanges();
                    if (phy.SigningPhysicianId == 0)
                    {
                        phy.SigningPhysicianId = phy.Id;
                    }
                    ctx.Commit();
                    // Later saves from this control then update this record instead of adding
                    // another.
                    _phyId = phy.Id;
                }
                MessageBox.Show("details updated");
            }
            catch(Exception ex)
            {
                // Any error, including a failed check, is shown as a message and the input stays
                // in place.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
