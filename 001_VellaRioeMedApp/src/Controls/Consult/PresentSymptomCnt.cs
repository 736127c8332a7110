/*
 * Records the present symptoms of the current consultation, grouped by symptom group in a tree.
 * Clicking a group fills ConceptTable with that group's symptoms and any period or remarks already
 * stored as VisitConcepts, then binds it to the grid. Edits made in the grid, or in the docked
 * quick-entry panel, go through HandleDataEntry. HandleDataEntry inserts, updates or deletes a
 * VisitConcepts row and keeps the in-memory Concepts list in step. A group node turns green once
 * any of its symptoms has an entry. A details dialog lists the entries of the current or the
 * previous encounter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedApp.Controls.Consult.QuickEntry;
using VellaRio.eMedApp.Forms.Others;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using VellaRio.eMedDB;
using DBContext = VellaRio.eMedAppData.DBContext;

namespace VellaRio.eMedApp.Controls.Consult;

public class PresentSymptomCnt : GroupCntBase, IeMedControl
{
    /// <summary>
    /// Static, so every instance shares these lists, taken from the cache when the class is first
    /// used. LoadSymptoms and LoadSymptomGroup refill them if they are null or empty.
    /// </summary>
    private static List<Symptom> _symptoms = CacheHelper.symptom;
    private static List<SymptomGroup> _symtomGroup = CacheHelper.symptomGroup;
    /// <summary>
    /// Docked over the grid. Its save button, Enter in Remarks or Period, and its close button are
    /// all wired in the constructor.
    /// </summary>
    private quickentrycntr quickEntry;
    private System.ComponentModel.IContainer components = null;


    public PresentSymptomCnt()
    {
        InitializeComponent();
        
        // The grid stays editable cell by cell. Editing starts on a keystroke or F2, and
        // DataGridView_CellEnter sends F2 itself for the remarks column.
        eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        eMedGrid.DataGridView.ReadOnly = false;
        eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

        // CellEndEdit is the point where a grid edit is written to the database.
        eMedGrid.DataGridView.CellEndEdit += HandleonCellTextChanged;
        eMedGrid.DataGridView.CellBeginEdit += HandleCellBeginEdit;

        eMedGrid.DataGridView.CellEnter += DataGridView_CellEnter;
        TreeView.NodeMouseClick += HandleOnNodeMouseClick;

        LastEncounterButton.Click += HandleLastEncounerClick;
        OptionViewDetailButton.Click += HandleOnViewDetailsClick;
        OptionAddButton.Visible = false;


        OptionPanel.Visible = true;
        NeedsQuickEntry = true;
        quickEntry = new quickentrycntr();
        GridPanel.Controls.Add(quickEntry);
        quickEntry.Dock = DockStyle.Fill;
        quickEntry.SaveBT.Click += HandleOnQuickSaveClick;

        quickEntry.Remarks.KeyUp += HandleonEnterInRemarks;
        quickEntry.Period.KeyUp += HandleonEnterInRemarks;
        quickEntry.CloseBT.Click += HandleCloseNeeded;
    }


    private void HandleCloseNeeded(object sender, EventArgs e)
    {
        CloseQuickEntry();
    }

    private void HandleonEnterInRemarks(object sender, KeyEventArgs e)
    {
        // Enter saves just as the Save button does. Passing nulls is fine because
        // HandleOnQuickSaveClick never reads its arguments.
        if (e.KeyCode == Keys.Return)
        {
            HandleOnQuickSaveClick(null, null);
        }
    }

    private void HandleOnQuickSaveClick(object sender, EventArgs e)
    {
        try
        {
            // NameBox holds the Option items built in InitQuickEntry. Having nothing selected
            // throws, and the catch below shows that as an error in the panel.
            var name = (Option)quickEntry.NameBox.SelectedItem;
            if (name == null)
                throw new Exception("invalid symptom name...");

            var r = HandleDataEntry(name.Id, quickEntry.Period.Text, quickEntry.Remarks.Text);
            if (r)
            {
                // Stays true when the saved symptom is not a row of the group now shown, and then
                // every node is recoloured. Otherwise the shown group is rebuilt so the grid
                // reflects the new values.
                var index = true;

                foreach (DataGridViewRow row in eMedGrid.DataGridView.Rows)
                    if (row.Cells["Id"].Value.ToString() == name.Id)
                    {
                        var selectedNod = TreeView.SelectedNode;
                        if (selectedNod != null)
                        {
                            // The selection moves to the first group, while the grid is refilled
                            // for the group that had been selected.
                            TreeView.SelectedNode = TreeView.Nodes[0];
                            ShowSymptoms(selectedNod.Tag as SymptomGroup, selectedNod);
                        }

                        NeedsColor(selectedNod);
                        index = false;
                        break;
                    }

                if (index) HandleColor();

                quickEntry.ResetEntry();


                quickEntry.WriteSuccess("done");
            }
        }
        catch (Exception ex)
        {
            quickEntry.WriteError("error : " + ex.Message);
        }
    }

    private void DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        try
        {
            // The column name is compared in lower case, so the bound "remarks" column matches.
            // Any error is shown in a message box rather than thrown from the event.
            var c = eMedGrid.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (c.OwningColumn.Name.ToLower() == "remarks")
            {
                SendKeys.Send("{F2}");
                eMedGrid.DataGridView.BeginEdit(false);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("error : " + ex.Message);
        }
    }

    private void HandleCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        // Passes the name of the hidden column that carries each symptom's PROBABLE_RESULTS value
        // to the base overload.
        HandleCellBeginEdit(sender, e, "ProbResult");
    }

    public void Init()
    {
        // With NeedsReload false the grid and tree keep their current contents.
        if (!NeedsReload)
            return;
        // OtherType filters Concepts in NeedsColor and ShowSymptoms, restricts the details query,
        // and is stored on each new VisitConcepts.
        OtherType = VisitConceptType.Symptom.ToString();

        GroupHeader = "Symptom Group";
        RecordHeader = "Symptom Information";

        // The drop-down column goes before base.Init binds a new ConceptTable, so that binding
        // generates the hidden "remarks" column again (under Mono a column bound to a field stops
        // it); ShowSymptoms adds the drop-down again.
        eMedGrid.DataGridView.CurrentCell = null;
        // The columns are copied to a list first, so removing one does not change the collection
        // being enumerated. "Remarks " with its trailing space is the header of the drop-down
        // column.
        foreach (DataGridViewColumn c in eMedGrid.DataGridView.Columns.Cast<DataGridViewColumn>().ToList())
            if (c.HeaderText == "Remarks ") eMedGrid.DataGridView.Columns.Remove(c);
        base.Init();
        // Order matters. LoadSymptoms adds the ConceptTable columns that ShowSymptoms (reached
        // from LoadSymptomGroup) fills, and HandleColor needs the tree nodes to exist.
        LoadSymptoms();
        LoadSymptomGroup();
        HandleColor();
        LastEncounterButton.Visible = HasPreviousEncounter;
        InitQuickEntry();
    }

    private void InitQuickEntry()
    {
        quickEntry.NameBox.Items.Clear();
        // Options are sorted by name and trimmed. Each keeps the symptom Id that HandleDataEntry
        // stores as Other_id.
        foreach (var item in _symptoms.OrderBy(i => i.Name).ToList())
        {
            var op = new Option();
            op.Id = item.Id;
            op.Name = item.Name.Trim();
            quickEntry.NameBox.Items.Add(op);
        }
    }


    private void HandleColor()
    {
        // Only top-level nodes are visited; LoadSymptomGroup builds a flat tree.
        foreach (TreeNode treeNode in TreeView.Nodes) NeedsColor(treeNode);
    }

    /// <summary>
    /// Returns true, and colours the node green, when any symptom of the group has a Concept of
    /// OtherType. Example: group Id "3" with symptoms "10" and "11", and a Concept whose Other_id
    /// is "11", gives green.
    /// </summary>
    private bool NeedsColor(TreeNode node)
    {
        var grp = node.Tag as SymptomGroup;
        var syms = _symptoms.Where(s => s.symptgr_ID.ToString() == grp.Id).OrderBy(s => s.DisplayOrder).ToList();
        var files = Concepts.Where(c => c.Other_type == OtherType).ToList();
        // ToList never returns null, so in practice only the empty case applies.
        if (files == null || files.Count == 0)
        {
            node.ForeColor = Color.Black;
            return false;
        }

        bool valid;
        valid = false;

        foreach (var sym in syms)
        {
            var file = files.FirstOrDefault(i => i.Other_id == sym.Id);
            if (file != null)
            {
                valid = true;
                break;
            }
        }

        node.ForeColor = valid ? Color.Green : Color.Black;

        return valid;
    }

    private void HandleOnViewDetailsClick(object sender, EventArgs e)
    {
        try
        {
            OpenViewDetails(ConsultFile.Id);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void HandleLastEncounerClick(object sender, EventArgs e)
    {
        try
        {
            OpenViewDetails(PreviousConsultFile.Id.ToString());
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    private void OpenViewDetails(string encounterId)
    {
        // The leading bit column gives the dialog a tick box per row, and Id is the key column set
        // below.
        string sql =
            "select cast(0 as bit) as 'select',  s.Name as [Symptom],vc.Other_Period as [Period], vc.Other_Remark as [Remarks],vc.Id  ";
        sql += " FROM VisitConcepts as vc";
        sql += " LEFT JOIN Symptom as s on s.Id=vc.Other_Id ";
        sql += " LEFT JOIN SymptomGroup as sg on sg.Id = s.symptgr_Id";
        // long.Parse throws on a non-numeric id. Both callers catch this and show it in a message
        // box.
        sql += " WHERE Consult_Id=" + long.Parse(encounterId);
        // Single quotes are doubled so the value stays one SQL string literal.
        sql += " AND OTHER_TYPE='" + (OtherType ?? string.Empty).Replace("'", "''") + "'";

        var gd = new GridDialog(PreviousConsultFile.Id, long.Parse(ConsultFile.Id));
        gd.IsPrevEncounter = encounterId != ConsultFile.Id;
        gd.Text = "Symptom Details";
        gd.KeyColName = "Id";
        gd.EMedGrid.NeedsHeader = true;
        gd.EMedGrid.AddCount = false;
        gd.EMedGrid.HeaderText = "Symptoms";
        gd.OnBindingComplete += gd_OnBindingComplete;
        gd.EMedGrid.LoadSQL(sql);
        // Only after OK in a previous-encounter dialog does Init run again, which still returns
        // early unless NeedsReload is set. The dialog is disposed in both branches.
        if (gd.ShowDialog() == DialogResult.OK && gd.IsPrevEncounter)
        {
            gd.Dispose();
            Init();
        }
        else
        {
            gd.Dispose();
        }
    }

    private void gd_OnBindingComplete(DataGridView gv)
    {
        try
        {
            // The empty catch ignores a missing column.
            gv.Columns["Symptom"].Width = 200;
            gv.Columns["Period"].Width = PeriodWidth;
        }
        catch (Exception)
        {
        }
    }

    private void HandleonCellTextChanged(object sender, DataGridViewCellEventArgs e)
    {
        // Header cells raise the event with negative indexes.
        if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

        // A DBNull cell gives an empty string from ToString, so an untouched period or remarks
        // reaches HandleDataEntry as blank.
        var otherid = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Id"].Value.ToString();
        var period = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["Period"].Value.ToString();
        var remarks = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["remarks"].Value.ToString();


        if (HandleDataEntry(otherid, period, remarks))
        {
            var selectedNode = TreeView.SelectedNode;
            NeedsColor(selectedNode);
        }
    }

    /// <summary>
    /// When both period and remarks are blank, any existing entry is deleted, and false is returned
    /// if none existed. Otherwise an entry is inserted or updated. Example: period "2 days" with no
    /// entry inserts a row and adds it to Concepts; clearing both fields later deletes it.
    /// </summary>
    private bool HandleDataEntry(string otherid, string period, string remarks)
    {
        var con = Concepts.FirstOrDefault(i => i.Other_id == otherid);

        if (string.IsNullOrWhiteSpace(period) && string.IsNullOrWhiteSpace(remarks))
        {
            if (con == null)
                return false;

            var sql = "delete from visitconcepts where Id=" + con.Id;
            DBContext.RunQuery(sql);
            // Keeps Concepts in step so NeedsColor and ShowSymptoms see the deletion.
            Concepts.Remove(con);
        }
        else
        {
            if (con == null)
            {
                con = new VisitConcepts();
                con.Other_remark = remarks;
                con.Other_Period = period;
                con.Other_id = otherid;
                con.Other_type = OtherType;
                con.Consult_id = ConsultFile.Id;
                con.Id = DBContext.RunInsert(con.GetInsertString());
                Concepts.Add(con);
            }
            else
            {
                con.Other_remark = remarks;
                con.Other_Period = period;
                DBContext.RunUpdate(con.GetUpdateString());
            }
        }

        return true;
    }


    private void LoadSymptomGroup()
    {
        // Loads only when the list is empty, preferring the cache over a database query ordered by
        // DisplayOrder.
        if (_symtomGroup == null || _symtomGroup.Count <= 0)
        {
            if (CacheHelper.symptomGroup != null)
                _symtomGroup = CacheHelper.symptomGroup;
            else
            {
                var sql = "select * from SymptomGroup order by DisplayOrder";
                using (var d = new DomainAPIBase())
                {
                    _symtomGroup = d.GetAll(new SymptomGroup(), sql)
                        .Select(e => e as SymptomGroup).ToList();
                }
            }
        }

        TreeView.Nodes.Clear();
        foreach (var grp in _symtomGroup)
        {
            var tn = new TreeNode();
            tn.Text = grp.Name;
            // The Tag carries the group that ShowSymptoms and NeedsColor read back.
            tn.Tag = grp;
            TreeView.Nodes.Add(tn);
        }

        if (TreeView.Nodes.Count > 0)
        {
            // The first group is shown by default.
            TreeView.SelectedNode = TreeView.Nodes[0];
            ShowSymptoms(TreeView.Nodes[0].Tag as SymptomGroup, TreeView.SelectedNode);
        }
    }

    private void LoadSymptoms()
    {
        // DataTable column lookup ignores case here, so ShowSymptoms can write dr["period"] into
        // "Period".
        ConceptTable.Columns.Add("Name");
        ConceptTable.Columns.Add("Period");
        ConceptTable.Columns.Add("Remarks");
        ConceptTable.Columns.Add("GroupId");
        ConceptTable.Columns.Add("Id");
        ConceptTable.Columns.Add("ConceptId");
        ConceptTable.Columns.Add("ProbResult");


        // The columns are added before this return, so they exist even when the symptoms come from
        // the cache.
        if (_symptoms != null && _symptoms.Count > 0)
            return;
        if (CacheHelper.symptom != null)
            _symptoms = CacheHelper.symptom;
        else
            using (var d = new DomainAPIBase())
            {
                _symptoms = d.GetAll(new Symptom()).Select(e => e as Symptom).ToList();
            }
    }

    private void ShowSymptoms(SymptomGroup grp, TreeNode node)
    {
        RecordHeader = "Symptom Information : " + grp.Name;
        ConceptTable.Rows.Clear();
        var hasChecked = false;

        try
        {
            List<Symptom> sym =
                _symptoms.Where(s => s.symptgr_ID.ToString() == grp.Id).OrderBy(s => s.DisplayOrder).ToList();
            var con = Concepts.Where(c => c.Other_type == OtherType).ToList();
            foreach (var sm in sym)
            {
                var dr = ConceptTable.NewRow();
                dr["Name"] = sm.Name.Trim();
                dr["GroupId"] = sm.symptgr_ID.ToString();
                dr["Id"] = sm.Id;
                dr["ProbResult"] = sm.PROBABLE_RESULTS;


                if (con != null && con.Count > 0)
                {
                    // SingleOrDefault throws if two Concepts share a symptom id. The empty catch
                    // below then ends the loop, and later rows are not added.
                    var cons = con.Where(s => s.Other_id == sm.Id).SingleOrDefault();
                    if (cons != null)
                    {
                        dr["period"] = cons.Other_Period;
                        dr["remarks"] = cons.Other_remark;
                        dr["ConceptId"] = cons.Id;
                        hasChecked = true;
                    }
                }

                ConceptTable.Rows.Add(dr);
            }
        }
        catch
        {
        }

        // The drop-down column is added only once, detected by its header text, and the bound
        // "remarks" column is hidden when it is added.
        eMedGrid.DataGridView.DataSource = ConceptTable;
        var col = CreateDropDownColumn("Remarks ", "remarks");
        var needsColumn = true;
        foreach (DataGridViewColumn c in eMedGrid.DataGridView.Columns)
            if (c.HeaderText == col.HeaderText)
            {
                needsColumn = false;
                break;
            }

        if (needsColumn)
        {
            var invisible = new List<string> { "remarks" };
            eMedGrid.SetInvisibleCols(invisible);
            eMedGrid.DataGridView.Columns.Add(col);
        }

        PostConceptShow();

        if (hasChecked)
            node.ForeColor = Color.Green;
        else
            node.ForeColor = Color.Black;
        try
        {
            // The name cannot be edited, and ProbResult stays hidden. The empty catch covers
            // missing columns.
            eMedGrid.DataGridView.Columns["Name"].ReadOnly = true;
            eMedGrid.DataGridView.Columns["ProbResult"].Visible = false;
            eMedGrid.DataGridView.Columns["Name"].Width = 200;
            eMedGrid.DataGridView.Columns["Period"].Width = PeriodWidth;
        }
        catch (Exception)
        {
        }
    }

    private void HandleOnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        try
        {
            var grp = e.Node.Tag as SymptomGroup;
            // The grid is filled before the clicked node becomes the selected one.
            ShowSymptoms(grp, e.Node);
            TreeView.SelectedNode = e.Node;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Only the container created in InitializeComponent is disposed here; the base class
        // handles the rest.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        AutoScaleMode = AutoScaleMode.Font;
    }
}
