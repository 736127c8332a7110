/*
 * Shows one appointment SMS for review and sends it when the user clicks Save. The caller's
 * SmsDetail is stored at construction, and Load copies its fields into the text boxes after
 * filling the message placeholders. Save copies the edited contact and message back into the same
 * object, sends them through SmsHelper and parses the JSON reply. A "success" status marks the
 * detail delivered, logs it with the reply's id, updates confirmation and closes the form.
 */
#region using

using System;
using System.Windows.Forms;
using System.Web;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

#endregion using

namespace VellaRio.eMedApp.Forms.Others
{
    #region class SmsPopup
    public class SmsPopup : KryptonForm
    {
        #region Variables

        /// <summary>
        /// Shared with the caller; both Load and Save write into this object.
        /// </summary>
        private SmsDetail detail;

        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox m_contactNumTB;
        private KryptonTextBox m_aptDateTB;
        private KryptonTextBox m_patNameTB;
        private KryptonButton m_saveBtn;
        private KryptonTextBox m_msgTB;
        private KryptonLabel kryptonLabel5;

        private System.ComponentModel.IContainer components = null;

        #endregion Variables

        #region Construction

        public SmsPopup(SmsDetail detail)
        {
            InitializeComponent();
            // Load fires only once the form is shown, so detail is set before HandleOnLoad reads
            // it.
            this.detail = detail;
        }
        #endregion Construction

        #region Event Handlers

        private void HandleOnSaveClick(object sender, EventArgs e)
        {
            detail.Contact = m_contactNumTB.Text;
            detail.Message = m_msgTB.Text;
            string response = SmsHelper.SendSmsToCloud(detail.Contact, detail.Message, detail.PatientName, detail.AppointmentId);

            // A null or empty reply returns silently, leaving the form open and nothing logged.
            if (response == null || response == "")
            {
                return;
            }
            else
            {
                var jObj = JObject.Parse(response);

                // Any status other than "success" also leaves the form open without a message.
                if (jObj["status"].ToString() == "success")
                {
                    detail.IsDelivered = true;
                    MessageBox.Show("SMS has been sent");
                    SmsHelper.LogSmsDetails(detail,jObj["id"].ToString());
                    SmsHelper.UpdateConfirmationDetails(detail);
                    this.Close();

                }
            }

        }

        private void HandleOnLoad(object sender, EventArgs e)
        {
            m_patNameTB.Text = detail.PatientName;
            m_aptDateTB.Text = detail.AppointmentDate.ToString();
            m_contactNumTB.Text = detail.Contact;
            var msg = detail.Message;
            // Formats as day and short month, so 5 March shows as "05 Mar" under an English
            // culture.
            msg = msg.Replace("[AppointmentDate]", detail.AppointmentDate.ToString("dd MMM"));
            msg = msg.Replace("[PhysicianName]", detail.Physician);
            msg = msg.Replace("[ClinicName]", detail.Clinic);
            msg = msg.Replace("[ClinicAddress]", detail.ClinicAddress);
            msg = msg.Replace("[AppointmentDateTime]", detail.AppointmentDate.ToString());
            // The substituted text is also stored back into detail.Message.
            m_msgTB.Text = detail.Message = msg;
        }
        #endregion Event Handlers

        #region General Methods

        protected override void Dispose(bool disposing)
        {
            // components owns kryptonManager, so disposing it releases that manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion General Methods

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_saveBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_msgTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_contactNumTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_aptDateTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_patNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.m_saveBtn);
            this.kryptonPanel.Controls.Add(this.m_msgTB);
            this.kryptonPanel.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel.Controls.Add(this.m_contactNumTB);
            this.kryptonPanel.Controls.Add(this.m_aptDateTB);
            this.kryptonPanel.Controls.Add(this.m_patNameTB);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(392, 305);
            this.kryptonPanel.TabIndex = 0;
            // 
            // m_saveBtn
            // 
            this.m_saveBtn.Location = new System.Drawing.Point(179, 254);
            this.m_saveBtn.Name = "m_saveBtn";
            this.m_saveBtn.Size = new System.Drawing.Size(129, 32);
            this.m_saveBtn.TabIndex = 5;
            this.m_saveBtn.Values.Text = "Save";
            this.m_saveBtn.Click += new System.EventHandler(this.HandleOnSaveClick);
            // 
            // m_msgTB
            // 
            this.m_msgTB.Location = new System.Drawing.Point(130, 132);
            this.m_msgTB.Multiline = true;
            this.m_msgTB.Name = "m_msgTB";
            this.m_msgTB.Size = new System.Drawing.Size(248, 108);
            this.m_msgTB.TabIndex = 4;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(12, 132);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(59, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Message";
            // 
            // m_contactNumTB
            // 
            this.m_contactNumTB.Location = new System.Drawing.Point(130, 88);
            this.m_contactNumTB.Name = "m_contactNumTB";
            this.m_contactNumTB.Size = new System.Drawing.Size(248, 20);
            this.m_contactNumTB.TabIndex = 3;
            // 
            // m_aptDateTB
            // 
            this.m_aptDateTB.Location = new System.Drawing.Point(130, 48);
            this.m_aptDateTB.Name = "m_aptDateTB";
            this.m_aptDateTB.Size = new System.Drawing.Size(248, 20);
            this.m_aptDateTB.TabIndex = 2;
            // 
            // m_patNameTB
            // 
            this.m_patNameTB.Location = new System.Drawing.Point(130, 12);
            this.m_patNameTB.Name = "m_patNameTB";
            this.m_patNameTB.Size = new System.Drawing.Size(248, 20);
            this.m_patNameTB.TabIndex = 1;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 88);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(53, 20);
            this.kryptonLabel3.TabIndex = 2;
            this.kryptonLabel3.Values.Text = "Contact";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 48);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(108, 20);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "AppointmentDate";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(81, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "PatientName";
            // 
            // SmsPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 305);
            this.Controls.Add(this.kryptonPanel);
            this.MaximizeBox = false;
            this.Name = "SmsPopup";
            this.Text = "SMS";
            this.Load += new System.EventHandler(this.HandleOnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

    #endregion class SmsPopup
}
