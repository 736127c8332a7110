/*
 * Edits one user account in a Krypton-styled WinForms control. On load it builds one role checkbox
 * per row of the roles table and fills a checked list with facilities, and LoadUser then fills the
 * fields and ticks for the account in UserId. SaveUser validates, checks that the username is
 * unique among enabled accounts, inserts or updates the user, syncs role links and facility links,
 * then commits. DeleteUser disables rather than removes an account. Role checkboxes are located by
 * the name "m_RoleCheckbox" plus the role Id, so they must exist before LoadUser or SaveUser runs.
 */
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Forms.UserManagement
{
    public partial class manageusersCtr : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// A value of 0 means no saved account yet; SaveUser replaces it with the Id of the saved
        /// user.
        /// </summary>
        long _userId = 0;
        public long UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public manageusersCtr()
        {
            InitializeComponent();
            // Roles and facilities are built on Load rather than here, so the role checkboxes
            // appear only once the control loads.
            this.Load += ManageusersCtr_Load;
            // Stays hidden until HandleOnCheckChanged finds a matching role box checked for a
            // saved user.
            m_phyProfileBT.Visible = false;
        }
        public void SaveUser()
        {
            try
            {
                // Calls the private Validate below, which throws on a blank name, username or
                // password before any database work starts.
                this.Validate();
                using (eMedDBContext conn = new eMedDBContext())
                {
                    // Lowercasing here and on the assignment to Username keeps the comparison
                    // against stored names consistent.
                    string username = m_UsernameTB.Text.ToLower();
                    var users = conn.DB.SyreToUsers.Where(i => i.Username == username && !i.IsDisabled).ToList();
                    if (users != null && users.Count > 1)
                    {
                        throw new Exception("Multiple accounts with same username found. Please change username");
                    }
                    SyreToUser newuser = conn.DB.SyreToUsers.Where(s => s.Id == UserId).FirstOrDefault();
                    // Any enabled account with this name but a different Id is a clash: editing
                    // user 5 under its own name passes, but if user 7 already holds the name it
                    // throws. Disabled accounts are ignored, so their names can be reused.
                    if (users != null && users.Any(u => u.Id != UserId))
                    {
                      throw new Exception("This username is already taken");
                    }
                    // An unknown Id, including 0, produces a fresh entity, so the same path serves
                    // both create and edit.
                    if (newuser==null)
                    {
                      newuser = new SyreToUser();
                    }
                    List<SyreToRole> roles = conn.DB.SyreToRoles.ToList();

                    newuser.Name = m_NameTB.Text;
                    newuser.Username = m_UsernameTB.Text.ToLower();
                    newuser.Password = m_PasswordTB.Text;
                  

                    // A new user is added and saved at once so that its generated Id is available
                    // on the next line for the role and facility links.
                    if (UserId == 0)
                    {
                        conn.DB.SyreToUsers.Add(newuser);
                        conn.DB.SaveChanges();
                    }
                    UserId = newuser.Id;
                    // Each role's checkbox is looked up by name. Find(...)[0] throws if LoadRoles
                    // did not create it. A checked box inserts a link only if none exists, and an
                    // unchecked box removes an existing one, so repeated saves leave at most one
                    // link per role.
                    for (int i = 0; i < roles.Count; i++)
                    {
                        KryptonCheckBox cb = (KryptonCheckBox)this.kryptonPanel1.Controls.Find("m_RoleCheckbox" + roles[i].Id.ToString(), false)[0];
                        int roleId = roles[i].Id;
                        if (cb.Checked)
                        {
                            UserRole userRole = conn.DB.UserRoles.Where(s => s.UserId == UserId && s.RoleId == roleId).FirstOrDefault();
                            if (userRole == null)
                            {
                                userRole = new UserRole();
                                userRole.RoleId = roles[i].Id;
                                userRole.UserId = UserId;
                                conn.DB.UserRoles.Add(userRole);
                                conn.DB.SaveChanges();
                            }
                        }
                        else
                        {
                            UserRole userRole = conn.DB.UserRoles.Where(s => s.UserId == UserId && s.RoleId == roleId).FirstOrDefault();
                            if (userRole != null)
                            {
                                conn.DB.UserRoles.Remove(userRole);
                                conn.DB.SaveChanges();
                            }
                        }
                    }
                    // Facility links are staged on the same context, and the Commit that follows
                    // runs after them.
                    SaveFacility(conn,(int)UserId);
                    conn.Commit();
                }
            }
            catch (Exception)
            {
                // Errors, including the validation messages, reach the caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// For each facility item, adds a FacilityPhysician link when the item is ticked and no
        /// link exists, and removes the link when the item is unticked. It makes no SaveChanges
        /// call itself; SaveUser commits afterwards.
        /// </summary>
        private void SaveFacility(eMedDBContext db, int userid)
        {
            for (int i = 0; i < m_facilityCB.Items.Count; i++)
            {
                FacilityMaster fac = (FacilityMaster)m_facilityCB.Items[i];
                FacilityPhysician phy = db.DB.FacilityPhysicians.FirstOrDefault(x => x.FacilityId == fac.Id && x.PhysicianUserId == userid);
                if (m_facilityCB.GetItemChecked(i))
                {
                    if (phy==null)
                    {
                      phy = new FacilityPhysician();
                      phy.FacilityId = fac.Id;
                      phy.PhysicianUserId = userid;
                      db.DB.FacilityPhysicians.Add(phy);
                    }
                }
                else
                {
                    if (phy != null)
                    {
                        db.DB.FacilityPhysicians.Remove(phy);
                    }
                }
            }
        }
        /// <summary>
        /// Soft delete: setting IsDisabled keeps the row, and SaveUser's username check then skips
        /// it. With an unknown Id, user is null and the assignment throws.
        /// </summary>
        public void DeleteUser(long deletingUserId)
        {
            try
            {
                using (eMedDBContext conn = new eMedDBContext())
                {
                    SyreToUser user = conn.DB.SyreToUsers.Where(s => s.Id == deletingUserId).FirstOrDefault();
                    user.IsDisabled = true;
                    conn.DB.SaveChanges();
                    conn.Commit();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ManageusersCtr_Load(object sender, EventArgs e)
        {
            LoadRoles();
            LoadFacility();
        }
        /// <summary>
        /// An unknown UserId yields an empty entity, so the form fields are filled from its unset
        /// values.
        /// </summary>
        public void LoadUser()
        {
            try
            {
                using (eMedDBContext conn = new eMedDBContext())
                {
                    SyreToUser user = conn.DB.SyreToUsers.Where(s => s.Id == UserId).FirstOrDefault();
                    if (user == null)
                    {
                        user = new SyreToUser();
                    }

                    List<SyreToRole> roles = conn.DB.SyreToRoles.ToList();

                    m_NameTB.Text = user.Name;
                    m_UsernameTB.Text = user.Username;
                    m_PasswordTB.Text = user.Password;
                    for (int i = 0; i < roles.Count; i++)
                    {
                        KryptonCheckBox cb = (KryptonCheckBox)this.kryptonPanel1.Controls.Find("m_RoleCheckbox" + roles[i].Id.ToString(), false)[0];
                        int roleId = roles[i].Id;
                        // A box is ticked when at least one link row exists for this user and
                        // role.
                        cb.Checked = conn.DB.UserRoles.Where(s => s.UserId == UserId && s.RoleId == roleId).Count() > 0;
                        // Subscribed here, after the initial Checked value is set.
                        cb.CheckedChanged += HandleOnCheckChanged;
                    }
                    List<FacilityPhysician> fmaster = conn.DB.FacilityPhysicians.Where(i => i.PhysicianUserId == UserId).ToList();
                    if (fmaster!=null)
                    {
                        for (int i = 0; i < m_facilityCB.Items.Count; i++)
                        {
                            FacilityMaster fac = (FacilityMaster)m_facilityCB.Items[i];
                            FacilityPhysician phy = fmaster.Where(x => x.FacilityId == fac.Id).FirstOrDefault();
                            // Each facility is ticked exactly when a link with its Id exists for
                            // this user.
                            m_facilityCB.SetItemChecked(i,phy!=null);
                        }
                    }
                }
                // Applies the profile button rule once to the state just loaded.
                HandleOnCheckChanged(null, null);
            }
            catch (Exception ex)
            {
                // Unlike SaveUser, load errors are shown here rather than rethrown.
                MessageBox.Show(ex.Message);
            }
        }
        private void HandleOnCheckChanged(object sender, EventArgs e)
        {
            foreach (var ctrl in kryptonPanel1.Controls)
            {
                if (ctrl is KryptonCheckBox)
                {
                    KryptonCheckBox chk = (KryptonCheckBox)ctrl;
                    // The profile button follows any role checkbox whose name contains "2", for
                    // example m_RoleCheckbox2, and only when UserId is above 0. Otherwise its
                    // visibility is left unchanged.
                    if (chk.Name.Contains("2") && UserId > 0)
                    {
                        m_phyProfileBT.Visible = chk.Checked;
                    }
                }
            }
        }
        /// <summary>
        /// Hides the inherited Validate. Trim makes whitespace-only input count as empty, and the
        /// checks run name, username, password in order, so only the first failure is reported.
        /// </summary>
        private new void Validate()
        {
            if (m_NameTB.Text.Trim().Equals(string.Empty))
            {
                throw new Exception("Please input Name");
            }
            if (m_UsernameTB.Text.Trim().Equals(string.Empty))
            {
                throw new Exception("Please input user name");
            }
            if (m_PasswordTB.Text.Trim().Equals(string.Empty))
            {
                throw new Exception("Please input password");
            }
        }
        private void LoadRoles()
        {
            try
            {
                List<SyreToRole> roles = new List<SyreToRole>();
                // The context is closed before any controls are built; only the role list is kept.
                using (eMedDBContext conn = new eMedDBContext())
                {
                    roles = conn.DB.SyreToRoles.ToList();
                }
                for (int i = 0; i < roles.Count; i++)
                {
                    KryptonCheckBox newcb = new KryptonCheckBox();
                    // Boxes sit in one row to the right of m_UserLevel at 80 + i*70 pixels, so the
                    // third role (i = 2) is 220 pixels right.
                    newcb.Location = new Point(m_UserLevel.Location.X + 80 + i * 70, m_UserLevel.Location.Y);
                    newcb.Width = 90;
                    newcb.Height = 20;
                    newcb.Text = roles[i].Role;
                    newcb.Name = "m_RoleCheckbox" + roles[i].Id.ToString();
                    kryptonPanel1.Controls.Add(newcb);
                }
            }
            catch (Exception)
            {

            }
        }
        private void LoadFacility()
        {
            List<FacilityMaster> fS = new List<FacilityMaster>();
            using (eMedDBContext conn = new eMedDBContext())
            {
                fS = conn.DB.FacilityMasters.ToList();
            }
            // The FacilityMaster entities themselves are added as items; LoadUser and SaveFacility
            // cast them back and match on Id.
            m_facilityCB.Items.AddRange(fS.ToArray());
        }
        private void HandleProfileClick(object sender, EventArgs e)
        {
            // The profile needs a saved account, because the dialog receives UserId.
            if (UserId==0)
            {
                MessageBox.Show("Please save the user first ..");
                return;
            }
            AdvPhyFrm frm = new AdvPhyFrm();
            frm.UserId = UserId;
            frm.ShowDialog();
            // The modal dialog is disposed once it closes.
            frm.Dispose();
        }
    }
}
