/*
 * Edits SMS settings that are stored as name/value rows in the SyreToConfigurations table. The
 * constructor loads every row into configs. The Load handler then fills the text boxes and the
 * checkbox from rows matched by name, ignoring case. Save reloads the rows in a new context,
 * updates or adds one row per key, and commits. The Manual/Auto radio buttons only set the public
 * IsAutoChecked flag, and Save does not write that choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.Others
{
    public partial class SmsConfiguration : Form
    {
        /// <summary>
        /// Mirrors m_autoRB. It starts false, which matches the designer default where Manual is
        /// checked.
        /// </summary>
        public bool IsAutoChecked = false;
        /// <summary>
        /// Filled by Init in the constructor, then replaced by Save with the rows from Save's own
        /// context.
        /// </summary>
        List<SyreToConfiguration> configs;

        public SmsConfiguration()
        {
            InitializeComponent();
            // Runs in the constructor so configs is already set when the Load handler reads it.
            Init();
        }

        void Init()
        { 
            using (eMedDBContext db = new eMedDBContext())
            {
                configs = db.DB.SyreToConfigurations.ToList();
            }
        }
        /// <summary>
        /// Returns the first row whose Name equals key ignoring case, or null if none matches. If
        /// names are duplicated, only the first one counts.
        /// </summary>
        private SyreToConfiguration GetConfigVal(string key)
        {
            return configs.Where(x => x.Name.ToLower() == key.ToLower()).FirstOrDefault();
        }

        void HandleOnLoad(object sender, EventArgs e)
        {
            SyreToConfiguration senderI = GetConfigVal("SENDER_ID");
            SyreToConfiguration templateS = GetConfigVal("SMS_TEMPLATE");
            SyreToConfiguration userName = GetConfigVal("USER_NAME");
            SyreToConfiguration userPass = GetConfigVal("USER_PASSWORD");
            // The mixed-case key still matches, because GetConfigVal lowercases both sides.
            SyreToConfiguration enableMess = GetConfigVal("IsMESSAGING_ENABLED");

            // A missing row leaves the designer's empty text in place.
            if (senderI != null) m_senderIdTB.Text = senderI.Value.ToString();
            if (templateS != null) m_smsTemplateTB.Text = templateS.Value.ToString();
            if (userName != null) m_userNameTB.Text = userName.Value.ToString();
            if (userPass != null) m_passwordTB.Text = userPass.Value.ToString();
            // Any stored value other than "0" checks the box, for example "1" or "true". Save
            // itself only writes "1" or "0".
            if (enableMess != null) m_enableMsgCB.Checked = (enableMess.Value.ToString() != "0");
        }

        void HandleOnSaveClick(object sender, EventArgs e)
        { 
            using(eMedDBContext db = new eMedDBContext())
            {
                try
                {
                    // The rows are re-read here so that the entities being edited belong to the
                    // same context that commits them. The constructor's rows came from a context
                    // that was already disposed.
                    configs = db.DB.SyreToConfigurations.ToList();
                    // Every key uses the same upsert. Find the row ignoring case; if there is
                    // none, create one and Add it. An existing row gets its Name rewritten to the
                    // exact spelling used here, so a stored "sender_id" becomes "SENDER_ID".
                    SyreToConfiguration _senderId = configs.Where(x => x.Name.ToLower() == "SENDER_ID".ToLower()).FirstOrDefault();
                    if (_senderId == null)
                    {
                        _senderId = new SyreToConfiguration();
                        _senderId.Name = "SENDER_ID";
                        _senderId.Value = m_senderIdTB.Text;
                        db.DB.SyreToConfigurations.Add(_senderId);
                    }
                    else
                    {
                        _senderId.Name = "SENDER_ID";
                        _senderId.Value = m_senderIdTB.Text;
                    }
                    SyreToConfiguration _smsTemplate = configs.Where(x => x.Name.ToLower() == "SMS_TEMPLATE".ToLower()).FirstOrDefault();
                    if (_smsTemplate == null)
                    {
                        _smsTemplate = new SyreToConfiguration();
                        _smsTemplate.Name = "SMS_TEMPLATE";
                        _smsTemplate.Value = m_smsTemplateTB.Text;
                        db.DB.SyreToConfigurations.Add(_smsTemplate);
                    }
                    else
                    {
                        _smsTemplate.Name = "SMS_TEMPLATE";
                        _smsTemplate.Value = m_smsTemplateTB.Text;
                    }
                    SyreToConfiguration _userName = configs.Where(x => x.Name.ToLower() == "USER_NAME".ToLower()).FirstOrDefault();
                    if (_userName == null)
                    {
                        _userName = new SyreToConfiguration();
                        _userName.Name = "USER_NAME";
                        _userName.Value = m_userNameTB.Text;
                        db.DB.SyreToConfigurations.Add(_userName);
                    }
                    else
                    {
                        _userName.Name = "USER_NAME";
                        _userName.Value = m_userNameTB.Text;
                    }
                    SyreToConfiguration _userPassword = configs.Where(x => x.Name.ToLower() == "USER_PASSWORD".ToLower()).FirstOrDefault();
                    if (_userPassword == null)
                    {
                        _userPassword = new SyreToConfiguration();
                        _userPassword.Name = "USER_PASSWORD";
                        _userPassword.Value = m_passwordTB.Text;
                        db.DB.SyreToConfigurations.Add(_userPassword);
                    }
                    else
                    {
                        _userPassword.Name = "USER_PASSWORD";
                        _userPassword.Value = m_passwordTB.Text;
                    }

                    SyreToConfiguration _isMsg = configs.Where(x => x.Name.ToLower() == "IsMESSAGING_ENABLED".ToLower()).FirstOrDefault();

                    if (_isMsg == null)
                    {
                        _isMsg = new SyreToConfiguration();
                        _isMsg.Name = "IsMESSAGING_ENABLED";
                        // Stored as "1" or "0", the values the Load handler reads back.
                        _isMsg.Value = m_enableMsgCB.Checked ? "1" : "0";
                        db.DB.SyreToConfigurations.Add(_isMsg);
                    }
                    else
                    {
                        _isMsg.Name = "IsMESSAGING_ENABLED";
                        _isMsg.Value = m_enableMsgCB.Checked ? "1" : "0";
                    }

                    // All five rows are written by this one Commit, after each of them has been
                    // prepared.
                    db.Commit();
                }
                catch (Exception ex)
                {
                    // The try covers the reload and the lookups as well as the commit, so a
                    // failure in any of them lands here.
                    MessageBox.Show("SMS Configuration could not be saved: " + ex.Message);
                    return;
                }
            }
            // Reached only when nothing above threw; on failure the handler shows the error,
            // returns, and the form stays open.
            if (MessageBox.Show("SMS Configuration Saved") == DialogResult.OK)
                this.Close();
        }

        void HandleOnCheckChange(object sender, EventArgs e)
        {
            // Both radio buttons raise this handler on each toggle, so the flag ends up matching
            // the Auto button.
            IsAutoChecked = m_autoRB.Checked;
        }
    }
}
