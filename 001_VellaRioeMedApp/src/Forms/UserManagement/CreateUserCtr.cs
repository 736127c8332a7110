/*
 * A user-management screen that pairs a searchable grid of enabled users on the left with a
 * manageusersCtr editor on the right. Selecting a row passes that row's id to the editor and loads
 * it. Add resets the editor to UserId 0. Save and Delete act through the editor and then refresh
 * the grid. The editor's UserId must be set before LoadUser is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;

namespace VellaRio.eMedApp.Forms.UserManagement;

public class CreateUserCtr : UserControl
{
    private KryptonPanel kryptonPanel1;

    private KryptonPanel kryptonPanel2;

    private KryptonHeader kryptonHeader1;

    private KryptonPanel m_searchPanel;

    private KryptonTextBox m_searchTB;

    private KryptonButton kryptonButton1;

    private eMedGrid eMedGrid1;

    private manageusersCtr manageusersCtr1;

    private KryptonPanel kryptonPanel4;

    private KryptonButton m_AddBT;

    private KryptonButton m_SaveBT;

    private KryptonButton m_deleteBT;

    private IContainer components = null;

    public CreateUserCtr()
    {
        InitializeComponent();
        // A read-only, single, full-row selection means SelectedRows[0] is the one chosen user
        // that both handlers read.
        eMedGrid1.DataGridView.ReadOnly = true;

        eMedGrid1.DataGridView.MultiSelect = false;
        eMedGrid1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        eMedGrid1.HeaderText = $" No of holidays : ";

        eMedGrid1.DataGridView.SelectionChanged += DataGridView_SelectionChanged;
    }

    private void DataGridView_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
            {
                // A missing id cell or a non-numeric value throws here, and the catch shows the
                // message.
                var id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                manageusersCtr1.UserId = id;
                manageusersCtr1.LoadUser();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }


    private void HandleSearchClick(object sender, EventArgs e)
    {
        try
        {
            LoadUsers();
        }
        catch (Exception ex)
        {
        }
    }

    protected void m_SaveBT_Click(object sender, EventArgs e)
    {
        try
        {
            manageusersCtr1.SaveUser();
            LoadUsers();
            // Called with null arguments to clear the editor for the next new user, so that
            // handler must never use sender or e.
            m_AddBT_Click(null, null);
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.Message);
        }
    }

    /// <summary>
    /// Shows users whose Username or Name contains the search text, skipping disabled ones and
    /// sorting by Name.
    /// </summary>
    private void LoadUsers()
    {
        try
        {
            var list = new List<SyreToUser>();
            // ToList runs the query before the context is disposed, so the grid binds to a list
            // already in memory.
            using (var context = new eMedDBContext())
            {
                var key = m_searchTB.Text;
                list = context.DB.SyreToUsers.Where(x =>
                        (x.Username.Contains(key) || x.Name.Contains(key)) && !x.IsDisabled).OrderBy(x => x.Name)
                    .ToList();
            }

            eMedGrid1.DataGridView.DataSource = list;
            var visCols = new List<string>();
            // The handlers read the id cell by name, so each bound item must still carry an id
            // property.
            visCols.Add("username");
            visCols.Add("name");
            eMedGrid1.SetVisibleCols(visCols);
        }
        catch (Exception ex)
        {
        }
    }

    private void HandleTextChanged(object sender, EventArgs e)
    {
        // Runs the database query again on every keystroke.
        LoadUsers();
    }

    private void m_AddBT_Click(object sender, EventArgs e)
    {
        manageusersCtr1.UserId = 0;
        manageusersCtr1.LoadUser();
    }

    private void m_deleteBT_Click(object sender, EventArgs e)
    {
        try
        {
            if (eMedGrid1.DataGridView.SelectedRows.Count > 0)
            {
                // Gets the id the same way as the selection handler, then reloads the grid after
                // the editor deletes that user.
                var id = long.Parse(eMedGrid1.DataGridView.SelectedRows[0].Cells["id"].Value.ToString());
                manageusersCtr1.DeleteUser(id);
                LoadUsers();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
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
        this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
        this.m_AddBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.m_SaveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.manageusersCtr1 = new global::VellaRio.eMedApp.Forms.UserManagement.manageusersCtr();
        this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
        this.eMedGrid1 = new global::VellaRio.eMedApp.Controls.Common.eMedGrid();
        this.m_searchPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
        this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.m_searchTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
        this.kryptonPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
        this.kryptonPanel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
        this.kryptonPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_searchPanel)).BeginInit();
        this.m_searchPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // kryptonPanel1
        // 
        this.kryptonPanel1.Controls.Add(this.manageusersCtr1);
        this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
        this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
        this.kryptonPanel1.Name = "kryptonPanel1";
        this.kryptonPanel1.Size = new System.Drawing.Size(855, 518);
        this.kryptonPanel1.TabIndex = 0;
        // 
        // kryptonPanel4
        // 
        this.kryptonPanel4.Controls.Add(this.m_AddBT);
        this.kryptonPanel4.Controls.Add(this.m_SaveBT);
        this.kryptonPanel4.Controls.Add(this.m_deleteBT);
        this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.kryptonPanel4.Location = new System.Drawing.Point(0, 418);
        this.kryptonPanel4.Name = "kryptonPanel4";
        this.kryptonPanel4.Size = new System.Drawing.Size(855, 100);
        this.kryptonPanel4.TabIndex = 67;
        // 
        // m_AddBT
        // 
        this.m_AddBT.Location = new System.Drawing.Point(14, 40);
        this.m_AddBT.Name = "m_AddBT";
        this.m_AddBT.Size = new System.Drawing.Size(161, 48);
        this.m_AddBT.TabIndex = 59;
        this.m_AddBT.Values.Text = "ADD NEW";
        this.m_AddBT.Click += new System.EventHandler(this.m_AddBT_Click);
        // 
        // m_SaveBT
        // 
        this.m_SaveBT.Location = new System.Drawing.Point(181, 40);
        this.m_SaveBT.Name = "m_SaveBT";
        this.m_SaveBT.Size = new System.Drawing.Size(158, 48);
        this.m_SaveBT.TabIndex = 64;
        this.m_SaveBT.Values.Text = "SAVE";
        this.m_SaveBT.Click += new System.EventHandler(this.m_SaveBT_Click);
        // 
        // m_deleteBT
        // 
        this.m_deleteBT.Location = new System.Drawing.Point(360, 40);
        this.m_deleteBT.Name = "m_deleteBT";
        this.m_deleteBT.Size = new System.Drawing.Size(158, 48);
        this.m_deleteBT.TabIndex = 63;
        this.m_deleteBT.Values.Text = "DELETE";
        this.m_deleteBT.Click += new System.EventHandler(this.m_deleteBT_Click);
        // 
        // manageusersCtr1
        // 
        this.manageusersCtr1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.manageusersCtr1.Location = new System.Drawing.Point(344, 0);
        this.manageusersCtr1.Name = "manageusersCtr1";
        this.manageusersCtr1.Size = new System.Drawing.Size(511, 518);
        this.manageusersCtr1.TabIndex = 1;
        this.manageusersCtr1.UserId = 0L;
        // 
        // kryptonPanel2
        // 
        this.kryptonPanel2.Controls.Add(this.eMedGrid1);
        this.kryptonPanel2.Controls.Add(this.m_searchPanel);
        this.kryptonPanel2.Controls.Add(this.kryptonHeader1);
        this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Left;
        this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
        this.kryptonPanel2.Name = "kryptonPanel2";
        this.kryptonPanel2.Size = new System.Drawing.Size(344, 518);
        this.kryptonPanel2.TabIndex = 0;
        // 
        // eMedGrid1
        // 
        this.eMedGrid1.AddCount = true;
        this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.eMedGrid1.HeaderText = "";
        this.eMedGrid1.Location = new System.Drawing.Point(0, 89);
        this.eMedGrid1.Name = "eMedGrid1";
        this.eMedGrid1.NeedsHeader = false;
        this.eMedGrid1.Size = new System.Drawing.Size(344, 429);
        this.eMedGrid1.TabIndex = 2;
        // 
        // m_searchPanel
        // 
        this.m_searchPanel.Controls.Add(this.kryptonButton1);
        this.m_searchPanel.Controls.Add(this.m_searchTB);
        this.m_searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.m_searchPanel.Location = new System.Drawing.Point(0, 31);
        this.m_searchPanel.Name = "m_searchPanel";
        this.m_searchPanel.Size = new System.Drawing.Size(344, 58);
        this.m_searchPanel.TabIndex = 1;
        // 
        // kryptonButton1
        // 
        this.kryptonButton1.Location = new System.Drawing.Point(49, 26);
        this.kryptonButton1.Name = "kryptonButton1";
        this.kryptonButton1.Size = new System.Drawing.Size(90, 25);
        this.kryptonButton1.TabIndex = 1;
        this.kryptonButton1.Values.Text = "SEARCH";
        this.kryptonButton1.Click += new System.EventHandler(this.HandleSearchClick);
        // 
        // m_searchTB
        // 
        this.m_searchTB.Dock = System.Windows.Forms.DockStyle.Top;
        this.m_searchTB.Location = new System.Drawing.Point(0, 0);
        this.m_searchTB.Name = "m_searchTB";
        this.m_searchTB.Size = new System.Drawing.Size(344, 20);
        this.m_searchTB.TabIndex = 0;
        this.m_searchTB.TextChanged += new System.EventHandler(this.HandleTextChanged);
        // 
        // kryptonHeader1
        // 
        this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
        this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
        this.kryptonHeader1.Name = "kryptonHeader1";
        this.kryptonHeader1.Size = new System.Drawing.Size(344, 31);
        this.kryptonHeader1.TabIndex = 0;
        this.kryptonHeader1.Values.Description = "";
        this.kryptonHeader1.Values.Heading = "User List";
        this.kryptonHeader1.Values.Image = null;
        // 
        // CreateUserCtr
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.kryptonPanel4);
        this.Controls.Add(this.kryptonPanel1);
        this.Name = "CreateUserCtr";
        this.Size = new System.Drawing.Size(855, 518);
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
        this.kryptonPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
        this.kryptonPanel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
        this.kryptonPanel2.ResumeLayout(false);
        this.kryptonPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_searchPanel)).EndInit();
        this.m_searchPanel.ResumeLayout(false);
        this.m_searchPanel.PerformLayout();
        this.ResumeLayout(false);

    }
}
