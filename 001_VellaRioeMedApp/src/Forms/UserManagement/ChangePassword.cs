/*
 * Provides a Windows Forms dialog that lets the signed-in user replace their password. On load it
 * copies the username from the current application context into a disabled text box. The Change
 * Password button validates the four fields, looks that user up in the database, checks the
 * current password and stores the new one, committing once. Each failed check is thrown as an
 * exception and shown in a message box, and the dialog stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData;
using VellaRio.eMedDB;

namespace VellaRio.eMedApp.Forms.UserManagement;

public class ChangePassword : Form
{
    private KryptonPanel kryptonPanel1;

    private KryptonLabel kryptonLabel1;

    private KryptonTextBox m_usernameTB;

    private KryptonTextBox m_newPassTB;

    private KryptonLabel kryptonLabel3;

    private KryptonTextBox m_currPassTB;

    private KryptonLabel kryptonLabel2;

    private KryptonTextBox m_newPassConfirmTB;

    private KryptonLabel kryptonLabel4;

    private KryptonButton kryptonButton1;

    private KryptonButton kryptonButton2;

    private IContainer components = null;

    public ChangePassword()
    {
        InitializeComponent();
    }

    private void HandleChangePassword(object sender, EventArgs e)
    {
        try
        {
            // Checks run in field order, so only the first empty field is reported.
            if (string.IsNullOrWhiteSpace(m_usernameTB.Text))
                throw new Exception("please enter username");

            if (string.IsNullOrWhiteSpace(m_currPassTB.Text))
                throw new Exception("please enter current password");

            if (string.IsNullOrWhiteSpace(m_newPassTB.Text))
                throw new Exception("please enter new password");

            if (string.IsNullOrWhiteSpace(m_newPassConfirmTB.Text))
                throw new Exception("please enter confirm password");

            // The strings are compared exactly, so a difference in case or in trailing spaces
            // counts as a mismatch.
            if (m_newPassConfirmTB.Text != m_newPassTB.Text)
            {
                throw new Exception("new passwords do not match");
            }

            using (var context = new eMedDBContext())
            {
                var db = context.DB;

                // FirstOrDefault gives null when no row matches; if several rows share the
                // username, only the first is changed.
                var user = db.SyreToUsers.Where(i => i.Username == m_usernameTB.Text)
                    .FirstOrDefault();

                if (user == null)
                {
                    throw new Exception("Invalid username");
                }
                else
                {
                    if (user.Password != m_currPassTB.Text)
                        throw new Exception("Current password is invalid");

                    user.Password = m_newPassTB.Text;
                }

                // Commit is reached only when both checks pass, because any throw skips it and the
                // new password is not saved.
                context.Commit();
            }

            MessageBox.Show("Password changed", "Password change confirmation");
            // OK tells the caller the password was saved, while Cancel means nothing changed.
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void HandleCancelClick(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void HandleOnLoad(object sender, EventArgs e)
    {
        // The username box is disabled, so this value is the only one the change handler uses.
        m_usernameTB.Text = eMedContext.GetContext().SyreToUser.Username;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
        this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.m_newPassConfirmTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.m_newPassTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.m_currPassTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.m_usernameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
        this.kryptonPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // kryptonPanel1
        // 
        this.kryptonPanel1.Controls.Add(this.kryptonButton2);
        this.kryptonPanel1.Controls.Add(this.kryptonButton1);
        this.kryptonPanel1.Controls.Add(this.m_newPassConfirmTB);
        this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
        this.kryptonPanel1.Controls.Add(this.m_newPassTB);
        this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
        this.kryptonPanel1.Controls.Add(this.m_currPassTB);
        this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
        this.kryptonPanel1.Controls.Add(this.m_usernameTB);
        this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
        this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
        this.kryptonPanel1.Name = "kryptonPanel1";
        this.kryptonPanel1.Size = new System.Drawing.Size(441, 191);
        this.kryptonPanel1.TabIndex = 0;
        // 
        // kryptonButton2
        // 
        this.kryptonButton2.Location = new System.Drawing.Point(321, 154);
        this.kryptonButton2.Name = "kryptonButton2";
        this.kryptonButton2.Size = new System.Drawing.Size(94, 34);
        this.kryptonButton2.TabIndex = 9;
        this.kryptonButton2.Values.Text = "Cancel";
        this.kryptonButton2.Click += new System.EventHandler(this.HandleCancelClick);
        // 
        // kryptonButton1
        // 
        this.kryptonButton1.Location = new System.Drawing.Point(189, 154);
        this.kryptonButton1.Name = "kryptonButton1";
        this.kryptonButton1.Size = new System.Drawing.Size(126, 34);
        this.kryptonButton1.TabIndex = 8;
        this.kryptonButton1.Values.Text = "Change Password";
        this.kryptonButton1.Click += new System.EventHandler(this.HandleChangePassword);
        // 
        // m_newPassConfirmTB
        // 
        this.m_newPassConfirmTB.Location = new System.Drawing.Point(189, 128);
        this.m_newPassConfirmTB.Name = "m_newPassConfirmTB";
        this.m_newPassConfirmTB.PasswordChar = '*';
        this.m_newPassConfirmTB.Size = new System.Drawing.Size(226, 20);
        this.m_newPassConfirmTB.TabIndex = 7;
        // 
        // kryptonLabel4
        // 
        this.kryptonLabel4.Location = new System.Drawing.Point(30, 126);
        this.kryptonLabel4.Name = "kryptonLabel4";
        this.kryptonLabel4.Size = new System.Drawing.Size(115, 20);
        this.kryptonLabel4.TabIndex = 6;
        this.kryptonLabel4.Values.Text = "Confirm Password :";
        // 
        // m_newPassTB
        // 
        this.m_newPassTB.Location = new System.Drawing.Point(189, 96);
        this.m_newPassTB.Name = "m_newPassTB";
        this.m_newPassTB.PasswordChar = '*';
        this.m_newPassTB.Size = new System.Drawing.Size(226, 20);
        this.m_newPassTB.TabIndex = 5;
        // 
        // kryptonLabel3
        // 
        this.kryptonLabel3.Location = new System.Drawing.Point(30, 94);
        this.kryptonLabel3.Name = "kryptonLabel3";
        this.kryptonLabel3.Size = new System.Drawing.Size(96, 20);
        this.kryptonLabel3.TabIndex = 4;
        this.kryptonLabel3.Values.Text = "New Password :";
        // 
        // m_currPassTB
        // 
        this.m_currPassTB.Location = new System.Drawing.Point(189, 60);
        this.m_currPassTB.Name = "m_currPassTB";
        this.m_currPassTB.PasswordChar = '*';
        this.m_currPassTB.Size = new System.Drawing.Size(226, 20);
        this.m_currPassTB.TabIndex = 3;
        // 
        // kryptonLabel2
        // 
        this.kryptonLabel2.Location = new System.Drawing.Point(30, 60);
        this.kryptonLabel2.Name = "kryptonLabel2";
        this.kryptonLabel2.Size = new System.Drawing.Size(112, 20);
        this.kryptonLabel2.TabIndex = 2;
        this.kryptonLabel2.Values.Text = "Current Password :";
        // 
        // m_usernameTB
        // 
        this.m_usernameTB.Enabled = false;
        this.m_usernameTB.Location = new System.Drawing.Point(189, 23);
        this.m_usernameTB.Name = "m_usernameTB";
        this.m_usernameTB.Size = new System.Drawing.Size(226, 20);
        this.m_usernameTB.TabIndex = 1;
        // 
        // kryptonLabel1
        // 
        this.kryptonLabel1.Location = new System.Drawing.Point(30, 21);
        this.kryptonLabel1.Name = "kryptonLabel1";
        this.kryptonLabel1.Size = new System.Drawing.Size(71, 20);
        this.kryptonLabel1.TabIndex = 0;
        this.kryptonLabel1.Values.Text = "Username :";
        // 
        // ChangePassword
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(441, 191);
        this.Controls.Add(this.kryptonPanel1);
        this.Name = "ChangePassword";
        this.Text = "ChangePassword";
        this.Load += new System.EventHandler(this.HandleOnLoad);
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
        this.kryptonPanel1.ResumeLayout(false);
        this.kryptonPanel1.PerformLayout();
        this.ResumeLayout(false);

    }

}
