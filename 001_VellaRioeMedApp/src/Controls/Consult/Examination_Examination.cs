/*
 * Shows and records the skeletal examination for the current consult as an editable grid, driven
 * by a tree of exam types. PopulateGroup fills the tree with one node per ExamType. Picking a node
 * makes ShowExamination build a DataTable: its columns follow the type's flags (pain, swell,
 * restrict, deformity, tender, movement, remark, paired left/right) and its rows are the type's
 * ExamList joints, filled from the consult's SkeletalMain and SkeletalSub records. Ending a cell
 * edit saves that row, and the save, select-all and deselect-all buttons save every row. Both
 * paths then call InitSkeletalData, which reloads the records and refreshes the totals, the
 * addendum sentence and the node colour. The view buttons open SkeletalViewFrm for this or the
 * previous encounter, and items picked from the previous one are copied into this consult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedDB.Model;
using VellaRio.eMedDB;
using VellaRio.eMedApp.Forms.Splash;
using VellaRio.eMedApp.UserControls.Common;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData;
using VellaRio.eMedApp.Controls.Common;
using ExamType = VellaRio.eMedAppData.Classes.ExamType;
using ExamList = VellaRio.eMedAppData.Classes.ExamList;
using SkeletalMain = VellaRio.eMedDB.Model.SkeletalMain;
using SkeletalSub = VellaRio.eMedDB.Model.SkeletalSub;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class Examination_Examination: GroupCntBase, VellaRio.eMedAppData.Interfaces.IeMedControl
    {
        /// <summary>
        /// This consult's SkeletalMain records, one expected per joint. InitSkeletalData loads them
        /// and NeedsColor and ShowExamination read them, so it must run before either of those
        /// methods.
        /// </summary>
        private List<eMedDB.Model.SkeletalMain> skeletalMain;
        /// <summary>
        /// This consult's SkeletalSub (movement) records, loaded together with skeletalMain and
        /// looked up by JointId in the same way.
        /// </summary>
        private List<eMedDB.Model.SkeletalSub> skeletalSub;
        /// <summary>
        /// Parses ConsultFile.Id again on each read, so a non-numeric id throws a FormatException
        /// wherever this property is used, including inside the InitSkeletalData queries.
        /// </summary>
        private long ConsultId
        {
            get
            {
                return long.Parse(this.ConsultFile.Id);
            }
        }
        /// <summary>
        /// Prefixes for the right and left copies of a paired column, so a caption such as "Pain"
        /// gives "R-Pain" and "L-Pain". Build and save must use the same strings to find the cells.
        /// </summary>
        private const string _rPrefix = "R-";
        private const string _lPrefix = "L-";
        /// <summary>
        /// Static, so all instances share these lists. They start from CacheHelper, Init clears
        /// them when caching is off, and PopulateGroup reloads them when the list is empty.
        /// </summary>
        private static List<ExamType> _examType = CacheHelper.examType;
        private static List<ExamList> _examList = CacheHelper.examList;

        private KryptonButton _vewAllButton = new KryptonButton();
        private KryptonButton _lastEncounterButton = new KryptonButton();
        private KryptonButton _selectAllButton = new KryptonButton();
        private KryptonButton _deselectAllButton = new KryptonButton();
        private eMedInputCnt _inpPainJoint = new eMedInputCnt();
        private eMedInputCnt _inptSwell = new eMedInputCnt();
        /// <summary>
        /// Its label text is the sentence that InitSkeletalData adds to or removes from the
        /// addendum. Both its label and text box are hidden.
        /// </summary>
        private eMedInputCnt msg = new eMedInputCnt();

        public Examination_Examination()
        {
            InitializeComponent();
            // Clicking a tree node rebuilds the grid for that node's ExamType, which is stored in
            // the node's Tag.
            TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(HandleTreeNodeClick);

            // The grid is edited in place: typing starts an edit and one cell is selected at a
            // time, so CellEndEdit always refers to a single row.
            this.eMedGrid.DataGridView.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.eMedGrid.DataGridView.ReadOnly = false;
            this.eMedGrid.DataGridView.MultiSelect = false;
            this.eMedGrid.DataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Each finished cell edit saves its whole row at once through SaveDetails(row).
            this.eMedGrid.DataGridView.CellEndEdit += new DataGridViewCellEventHandler(HandleCellClick);
            // Before an edit starts, the deformity combo items are reloaded from the row's own
            // exam result list.
            this.eMedGrid.DataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(HandleCellEditClick);

            this.SaveButton.Click += new EventHandler(HandleSaveClick);
            // Clears whatever the base layout put in OptionPanel, so only the buttons and totals
            // below appear.
            this.OptionPanel.Controls.Clear();

            this._selectAllButton.Text = "SELECT ALL";
            this._selectAllButton.Click += new EventHandler(HandleOnSelectAllClick);
            this._selectAllButton.Dock = DockStyle.Left;

            this._deselectAllButton.Text = "DESELECT ALL";
            this._deselectAllButton.Click += new EventHandler(HandleOnDeSelectAllClick);
            this._deselectAllButton.Dock = DockStyle.Left;

            this._vewAllButton.Text = "VIEW DETAILS";
            this._vewAllButton.Click += new EventHandler(HandleOnViewDetailsClick);
            this._vewAllButton.Dock = DockStyle.Left;

            this._lastEncounterButton.Text = "LAST ENCOUNTER";
            this._lastEncounterButton.Click += new EventHandler(HandleLastEncounerClick);
            this._lastEncounterButton.Dock = DockStyle.Right;
            this._lastEncounterButton.Width = 120;

            // Docked controls are laid out in reverse order of addition. Adding select-all last
            // puts it at the far left, followed by deselect-all and then view-details, while
            // last-encounter sits at the right.
            this.OptionPanel.Controls.Add(this._lastEncounterButton);
            this.OptionPanel.Controls.Add(this._vewAllButton);
            this.OptionPanel.Controls.Add(this._deselectAllButton);
            this.OptionPanel.Controls.Add(this._selectAllButton);

            string m = "None of the limb joints are tender or swollen";

            this.msg.Label.Text = m;
            this.msg.Label.StateCommon.TextColor = Color.Red;
            this.msg.Label.Visible = false;
            this.msg.TextBox.Visible = false;
            msg.Dock = DockStyle.Right;
            msg.Width = 300;

            // The two total boxes are read-only. Only InitSkeletalData writes them, counting left
            // and right flags separately, and both start at "0".
            this._inptSwell.Label.Text = "Total Swollen Joints:";
            this._inptSwell.TextBox.ReadOnly = true;
            this._inptSwell.Dock = DockStyle.Right;
            this._inptSwell.TextBox.Text = "0";

            this._inpPainJoint.Label.Text = "Total Pain Joints:";
            this._inpPainJoint.TextBox.ReadOnly = true;
            this._inpPainJoint.Dock = DockStyle.Right;
            this._inpPainJoint.TextBox.Text = "0";

            this.OptionPanel.Controls.Add(this._inpPainJoint);
            this.OptionPanel.Controls.Add(this._inptSwell);
            this.OptionPanel.Visible = true;

        }

        #region eMEDGrid Handlers
        private void HandleCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1, and there is no data row to save for them.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
               
                var cell = eMedGrid.DataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                var row = eMedGrid.DataGridView.Rows[e.RowIndex];
                // Reads the row id, and throws if the hidden id cell is empty. SaveDetails(row)
                // reads the same cell again.
                var id = long.Parse(row.Cells["id"].Value.ToString());
                SaveDetails(row);
                return;
        }

        /// <summary>
        /// Runs before an edit begins and repopulates the combo column's items. Any failure is
        /// swallowed so that the edit can still go ahead.
        /// </summary>
        private void HandleCellEditClick(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            try
            {
                // Matches any column whose header text contains "defo" in any case, which covers
                // both the right and left deformity combo columns.
                if (eMedGrid.DataGridView.CurrentCell.OwningColumn.HeaderText.ToLower().Contains("defo"))
                {
                    var x = (KryptonDataGridViewComboBoxColumn)eMedGrid.DataGridView.CurrentCell.OwningColumn;
                    x.Items.Clear();
                    DataGridViewCell cell = eMedGrid.DataGridView.Rows[e.RowIndex].Cells["exam_result"];
                    // The row's hidden exam result holds the choices as one '*'-separated string.
                    // For example, "A*B*C" becomes the three items A, B and C, replacing the fixed
                    // four set by CreateDeformityColumn.
                    string[] lst = cell.Value.ToString().Trim().Split('*');
                    x.Items.AddRange(lst);
                }
                return;
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Saves one grid row for the current consult. It updates or creates the SkeletalMain for
        /// that joint and, for movement types, the SkeletalSub. Records left with no data are
        /// deleted, and the cached records are reloaded afterwards. Any failure is shown in a
        /// message box titled "skeletal : save details".
        /// </summary>
        private void SaveDetails(DataGridViewRow row)
        {
            try
            {
                var consultID = long.Parse(this.ConsultFile.Id);
                using (eMedDBContext eDB = new eMedDBContext())
                {
                    eMedEntities db = eDB.DB;
                    var exListId = long.Parse(row.Cells["id"].Value.ToString());
                    // The consult id and joint id together pick the existing record. When none
                    // exists, a new one is built below but is only added if it ends up holding
                    // data.
                    SkeletalMain main = db.SkeletalMains.Where(i => i.ConsultId == consultID && i.JointId == exListId).FirstOrDefault();
                    var el = db.ExamLists.Where(i=>i.Id == exListId).FirstOrDefault();
                    // The ExamType is looked up through the ExamList row, because the type's flags
                    // and captions decide which cells exist in this row and how their names are
                    // built.
                    var et = db.ExamTypes.Where(i => i.Id == el.ExamTypeId).FirstOrDefault();

                    if (main == null)
                    {
                        main = new SkeletalMain();
                        main.ConsultId = consultID;
                        main.JointId = exListId;
                    }
                    // For paired types every value has an R- and an L- cell. For example, CapSwell
                    // "Swell" is read from "R-Swell" and "L-Swell".
                    if (et.IsPair)
                    {
                        if (et.IsPain)
                        {
                            try
                            {
                                // Checkbox cells bound to a DataTable hold DBNull when never
                                // ticked, so bool.Parse fails and the catch records false instead.
                                main.Lpain = bool.Parse(row.Cells[_lPrefix + et.CapPain].Value.ToString());
                            }
                            catch (Exception)
                            {
                                main.Lpain = false;
                            }
                            try
                            {
                                main.Rpain = bool.Parse(row.Cells[_rPrefix + et.CapPain].Value.ToString());
                            }
                            catch (Exception)
                            {
                                main.Rpain = false;
                            }
                        }
                        if (et.IsSwell)
                        {
                            try
                            {
                                main.Lswell = bool.Parse(row.Cells[_lPrefix + et.CapSwell].Value.ToString());
                            }
                            catch (Exception)
                            {
                                main.Lswell = false;
                            }
                            try
                            {
                                main.Rswell = bool.Parse(row.Cells[_rPrefix + et.CapSwell].Value.ToString());
                            }
                            catch
                            {
                                main.Rswell = false;
                            }
                        }
                        if (et.IsRestrict)
                        {
                            // Text values use ToString, so a DBNull cell becomes an empty string,
                            // which HasData counts as blank.
                            main.Lrestrict = row.Cells[_lPrefix + et.CapRestrict].Value.ToString();
                            main.Rrestrict = row.Cells[_rPrefix + et.CapRestrict].Value.ToString();
                        }

                        if (et.IsDeformity)
                        {
                            main.Ldeformity = row.Cells[_lPrefix + et.Capdeformity].Value.ToString();
                            main.Rdeformity = row.Cells[_rPrefix + et.Capdeformity].Value.ToString();
                        }
                        if (et.IsTender)
                        {
                            main.LTender = row.Cells[_lPrefix + et.CapTender].Value.ToString();
                            main.Rtender = row.Cells[_rPrefix + et.CapTender].Value.ToString();
                        }

                    }
                    else
                    {
                        // Unpaired types have no prefix, and every value is stored in the
                        // right-side (R) field of the record.
                        if (et.IsDeformity)
                        {
                            main.Rdeformity = row.Cells[et.Capdeformity].Value.ToString();
                        }
                        if (et.IsRestrict)
                        {
                            main.Rrestrict = row.Cells[et.CapRestrict].Value.ToString();
                        }
                        if (et.IsSwell)
                        {
                            // Uses a type test instead of parsing, so DBNull or any other non-bool
                            // value counts as false.
                            main.Rswell = row.Cells[et.CapSwell].Value is bool && (bool)row.Cells[et.CapSwell].Value;
                        }
                        if (et.IsPain)
                        {
                            main.Rpain = row.Cells[et.CapPain].Value is bool && (bool)row.Cells[et.CapPain].Value;
                        }
                        if (et.IsTender)
                        {
                            main.Rtender = row.Cells[et.CapTender].Value.ToString();

                        }
                    }

                    // Remark cells are found by fixed names rather than by a caption, matching the
                    // Remarks columns added in ShowExamination.
                    if (et.IsRemark)
                    {
                        if (et.IsPair)
                        {
                            main.Rremark = row.Cells["R-remarks"].Value.ToString();
                            main.Lremark = row.Cells["L-remarks"].Value.ToString();
                        }
                        else
                        {
                            main.Rremark = row.Cells["remarks"].Value.ToString();
                        }
                    }
                    // A positive Id means the record came from the database. If it has been
                    // cleared it is removed, so the consult keeps no empty joint rows.
                    if (main.Id > 0)
                    {
                        if (!HasData(main))
                        {
                            db.SkeletalMains.Remove(main);
                        }
                    }
                    else
                    {
                        // A new SkeletalMain is never added for movement types, even if it holds
                        // data. Those types are stored in SkeletalSub below.
                        if(!et.IsMovement && HasData(main))
                        db.SkeletalMains.Add(main);
                    }

                    // save movement
                    if (et.IsMovement)
                    {
                        // The movement record uses the same consult and joint key and the same
                        // rule: create if missing, add only with data, remove when empty.
                        SkeletalSub sub = db.SkeletalSubs.Where(i => i.ConsultId == consultID && i.JointId == exListId).FirstOrDefault();

                        if (sub == null)
                        {
                            sub = new SkeletalSub();
                            sub.ConsultId = consultID;
                            sub.JointId = exListId;
                        }

                        sub.movement = row.Cells["movement"].Value.ToString();
                                                
                        if (et.IsPair)
                        {
                            try
                            {
                                // Range text that is blank or not a whole number is stored as 0.
                                // For example, "30" is stored as 30 and "30deg" as 0.
                                sub.Lrange = int.Parse(row.Cells[_lPrefix + et.CapMovement].Value.ToString());
                            }
                            catch (Exception)
                            {
                                sub.Lrange = 0;
                            }
                            try
                            {
                                sub.Rrange = int.Parse(row.Cells[_rPrefix + et.CapMovement].Value.ToString());
                            }
                            catch (Exception)
                            {
                                sub.Rrange = 0;
                            }
                        }
                        else
                        {
                            try
                            {
                                sub.Rrange = int.Parse(row.Cells[et.CapMovement].Value.ToString());
                            }
                            catch (Exception)
                            {
                                sub.Rrange = 0;
                            }
                        }
                        if (sub.Id > 0)
                        {
                            if (!HasData(sub))
                            {
                                db.SkeletalSubs.Remove(sub);
                            }
                        }
                        else
                        {
                            if (HasData(sub))
                            {
                                db.SkeletalSubs.Add(sub);
                            }
                        }
                    }
                    // One commit per row, so a failure anywhere above leaves this row unsaved and
                    // goes to the message box.
                    eDB.Commit();
                }
                // Reloads the cached records so the totals, addendum sentence and node colour
                // match what was just committed.
                InitSkeletalData();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message,"skeletal : save details");
            }
        }
        #endregion
        #region Button Click Handlers

        /// <summary>
        /// Saves every row, then rebuilds the grid for the selected node so that ids and values
        /// come back from the database. Failures in the rebuild, such as having no selected node,
        /// are ignored.
        /// </summary>
        private void HandleSaveClick(object sender, EventArgs e)
        {
            SaveDetails();
            try
            {
                var node = TreeView.SelectedNode;
                var et = node.Tag as ExamType;
                ShowExamination(et,node);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Setting Value from code does not fire CellEndEdit, so after ticking every checkbox cell
        /// the handler saves all rows in one pass.
        /// </summary>
        private void HandleOnSelectAllClick(object sender, EventArgs e)
        {
            WaitSplashScreen.DisplayScreen();
            foreach (DataGridViewRow row in this.eMedGrid.DataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell is DataGridViewCheckBoxCell)
                    {
                        DataGridViewCheckBoxCell ck = cell as DataGridViewCheckBoxCell;
                        ck.Value = true;
                    }
                    // Runs once per cell so the splash screen keeps repainting during a long loop.
                    Application.DoEvents();
                }
            }
            SaveDetails(); 
            WaitSplashScreen.CloseScreen();
        }

        /// <summary>
        /// Mirror of select-all: clears every checkbox in the grid, then saves all rows. Those
        /// saves remove records that are left with no data.
        /// </summary>
        private void HandleOnDeSelectAllClick(object sender, EventArgs e)
        {
            WaitSplashScreen.DisplayScreen();
            foreach (DataGridViewRow row in this.eMedGrid.DataGridView.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell is DataGridViewCheckBoxCell)
                    {
                        DataGridViewCheckBoxCell ck = cell as DataGridViewCheckBoxCell;
                        ck.Value = false;
                    }
                    Application.DoEvents();
                }
            }
            SaveDetails(); 
            WaitSplashScreen.CloseScreen();
        }
        private void HandleOnViewDetailsClick(object sender, EventArgs e)
        {
            try
            {
                
                 // Opens the read-only view of the current consult. Because the id equals
                 // ConsultFile.Id, no copy selection is offered.
                 OpenViewDetails(ConsultFile.Id);

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void HandleLastEncounerClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the previous encounter's view with selection enabled, so the user can pick
                // items to copy into this consult.
                OpenViewDetails(this.PreviousConsultFile.Id.ToString());
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }
        /// <summary>
        /// Shows SkeletalViewFrm for an encounter id. For any encounter other than the current one,
        /// after the dialog closes it copies the selected items into the current consult and runs
        /// Init again to rebuild the view.
        /// </summary>
        private void OpenViewDetails(string encounterId)
        {
                eMedApp.Forms.Others.SkeletalViewFrm f = new eMedApp.Forms.Others.SkeletalViewFrm();
                f.ViewControl.VisitId = long.Parse(encounterId);
                // Selection is turned on only when the id differs from the current consult, as a
                // string comparison with ConsultFile.Id.
                f.ViewControl.ShowSelection = encounterId == this.ConsultFile.Id ? false : true;
                f.ShowDialog();
                if (f.ViewControl.ShowSelection)
                {
                    HandleOnGridOkClick(null, f.ViewControl.SelectedItems, long.Parse(this.ConsultFile.Id));
                    this.Init();
                }
                f.Dispose();
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Copies SkeletalMain records, chosen by their own Id, into visitId. A joint that already
        /// has a record for visitId is skipped. Returns false after showing a message if any step
        /// throws, and then nothing is committed.
        /// </summary>
        private bool HandleOnGridOkClick(eMedApp.Forms.Others.GridDialog gd, List<string> slelectedId, long visitId)
        {
            try
            {
            using (eMedDBContext eDB = new eMedDBContext())
            {
                var db = eDB.DB;
                foreach (var s in slelectedId)
                {                    
                    var lId = long.Parse(s);
                    // The selected strings are record ids, not joint ids, so the source record is
                    // loaded first to learn its JointId.
                    var oldItem = db.SkeletalMains.Where(i => i.Id == lId).FirstOrDefault();

                    // Searches the database, not the pending additions. The match on consult and
                    // joint is what stops a second record for the same joint.
                    SkeletalMain newitem = db.SkeletalMains.Where(i => i.ConsultId == visitId && i.JointId == oldItem.JointId).FirstOrDefault();
                    if (newitem != null && newitem.ConsultId == visitId) //No needt to be add
                    {
                       continue;
                    }

                    newitem = new SkeletalMain();
                    newitem.ConsultId = visitId;
                    newitem.JointId = oldItem.JointId;
                    newitem.Rpain = oldItem.Rpain;
                    newitem.Lpain = oldItem.Lpain;
                    newitem.Rswell = oldItem.Rswell;
                    newitem.Lswell = oldItem.Lswell;
                    newitem.Rrestrict = oldItem.Rrestrict;
                    newitem.Lrestrict = oldItem.Lrestrict;
                    newitem.Rdeformity = oldItem.Rdeformity;
                    newitem.Ldeformity = oldItem.Ldeformity;
                    newitem.Rremark = oldItem.Rremark;
                    newitem.Lremark = oldItem.Lremark;
                    newitem.LTender = oldItem.LTender;
                    newitem.Rtender = oldItem.Rtender;
                    // Each field is copied one by one into a new entity, so the copy gets its own
                    // Id while the source record stays unchanged.
                    newitem.lastrecord = oldItem.lastrecord;

                    db.SkeletalMains.Add(newitem);

                }
                eDB.Commit();
            }
            }catch(Exception w)
            {
                MessageBox.Show("could not copy examination items from last encounter : " + w.Message);
                return false;
            }
            return true;
        }

        private void HandleTreeNodeClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // The node's Tag holds its ExamType, set by PopulateGroup. A node without one
                // fails in ShowExamination, and the error is shown in a message box.
                var et = e.Node.Tag as ExamType;
                this.ShowExamination(et, e.Node);
                TreeView.SelectedNode = e.Node;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Saves every row of the grid in one context and one commit, using the same per-row rules
        /// as SaveDetails(row). The cached records are reloaded even when the save fails.
        /// </summary>
        private void SaveDetails()
        {
            try
            {
                using (eMedDBContext eDB = new eMedDBContext())
                {
                    eMedEntities db = eDB.DB;

                    var consultID = long.Parse(this.ConsultFile.Id);

                    foreach (DataGridViewRow row in this.eMedGrid.DataGridView.Rows)
                    {
                        
                        // Every grid row needs a numeric hidden id. Otherwise the parse throws and
                        // none of the rows are committed.
                        var exListId = long.Parse(row.Cells["id"].Value.ToString());
                        SkeletalMain main = db.SkeletalMains.Where(i => i.ConsultId == consultID && i.JointId == exListId).FirstOrDefault();
                        var el = db.ExamLists.Where(i => i.Id == exListId).FirstOrDefault();
                        var et = db.ExamTypes.Where(i => i.Id == el.ExamTypeId).FirstOrDefault();

                        if (main == null)
                        {
                            main = new SkeletalMain();
                            main.ConsultId = consultID;
                            main.JointId = exListId;
                        }
                        if (et.IsPair)
                        {
                            if (et.IsPain)
                            {
                                try
                                {
                                    main.Lpain = bool.Parse(row.Cells[_lPrefix + et.CapPain].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    main.Lpain = false;
                                }
                                try
                                {
                                    main.Rpain = bool.Parse(row.Cells[_rPrefix + et.CapPain].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    main.Rpain = false;
                                }
                            }
                            if (et.IsSwell)
                            {
                                try
                                {
                                    main.Lswell = bool.Parse(row.Cells[_lPrefix + et.CapSwell].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    main.Lswell = false;
                                }
                                try
                                {
                                    main.Rswell = bool.Parse(row.Cells[_rPrefix + et.CapSwell].Value.ToString());
                                }
                                catch
                                {
                                    main.Rswell = false;
                                }
                            }
                            if (et.IsRestrict)
                            {
                                // As in the single-row save, a DBNull cell becomes an empty string
                                // here and counts as blank.
                                main.Lrestrict = row.Cells[_lPrefix + et.CapRestrict].Value.ToString();
                                main.Rrestrict = row.Cells[_rPrefix + et.CapRestrict].Value.ToString();
                            }

                            if (et.IsDeformity)
                            {
                                main.Ldeformity = row.Cells[_lPrefix + et.Capdeformity].Value.ToString();
                                main.Rdeformity = row.Cells[_rPrefix+et.Capdeformity].Value.ToString();
                            }
                            if (et.IsTender)
                            {
                                main.LTender = row.Cells[_lPrefix + et.CapTender].Value.ToString();
                                main.Rtender = row.Cells[_rPrefix + et.CapTender].Value.ToString();
                            }

                        }
                        else
                        {
                            if (et.IsDeformity)
                            {
                                main.Rdeformity = row.Cells[et.Capdeformity].Value.ToString();
                            }
                            if (et.IsRestrict)
                            {
                                main.Rrestrict = row.Cells[et.CapRestrict].Value.ToString();
                            }
                            if (et.IsSwell)
                            {
                                main.Rswell = row.Cells[et.CapSwell].Value is bool && (bool)row.Cells[et.CapSwell].Value;
                            }
                            if (et.IsPain)
                            {
                                main.Rpain = row.Cells[et.CapPain].Value is bool && (bool)row.Cells[et.CapPain].Value;
                            }
                            if (et.IsTender)
                            {
                                main.Rtender = row.Cells[et.CapTender].Value.ToString();

                            }
                        }


                        if (et.IsRemark)
                        {
                            if (et.IsPair)
                            {
                                main.Rremark = row.Cells["R-remarks"].Value.ToString();
                                main.Lremark = row.Cells["L-remarks"].Value.ToString();
                            }
                            else
                            {
                                main.Rremark = row.Cells["remarks"].Value.ToString();
                            }
                        }
                        if (main.Id > 0)
                        {
                            if (!HasData(main))
                            {
                                db.SkeletalMains.Remove(main);
                            }
                        }
                        else
                        {                            
                            // A new main record is never created for movement types. Those types
                            // keep their values in SkeletalSub.
                            if (!et.IsMovement && HasData(main))
                                db.SkeletalMains.Add(main);
                        }

                        // save movement
                        if (et.IsMovement)
                        {                            
                            // The movement record is found, filled and added or removed in the
                            // same way as in the single-row save.
                            SkeletalSub sub = db.SkeletalSubs.Where(i => i.ConsultId == consultID && i.JointId == exListId).FirstOrDefault();

                            if (sub == null)
                            {
                                sub = new SkeletalSub();
                                sub.ConsultId = consultID;
                                sub.JointId = exListId;
                            }

                            sub.movement = row.Cells["movement"].Value.ToString();
                           
                            if (et.IsPair)
                            {
                                try
                                {
                                    sub.Lrange = int.Parse(row.Cells[_lPrefix + et.CapMovement].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    sub.Lrange = 0;
                                }
                                try
                                {
                                    sub.Rrange = int.Parse(row.Cells[_rPrefix + et.CapMovement].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    sub.Rrange = 0;
                                }
                            }
                            else
                            {
                                try
                                {
                                    sub.Rrange = int.Parse(row.Cells[et.CapMovement].Value.ToString());
                                }
                                catch (Exception)
                                {
                                    sub.Rrange = 0;
                                }
                            }
                            if (sub.Id > 0)
                            {
                                if (!HasData(sub))
                                {
                                    db.SkeletalSubs.Remove(sub);
                                }
                            }
                            else
                            {
                                if (HasData(sub))
                                {
                                    db.SkeletalSubs.Add(sub);
                                }
                            }
                        }
                    }
                    // A single commit covers every row, so one failing row stops all of them from
                    // being written.
                    eDB.Commit();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            //Reload the main examination
            this.InitSkeletalData();

        }

        /// <summary>
        /// this method is to check whether the Joint request contains any values at all, if not
        /// no need to save back the database. Since when user partially fill in the grid, there
        /// may still be some default settings in the row.
        /// </summary>
        private bool HasData(SkeletalSub sub)
        {
            // True when the movement text is non-blank or either range is positive. A range of 0
            // or less with blank text counts as empty.
            return !(string.IsNullOrWhiteSpace(sub.movement) && sub.Lrange <= 0 && sub.Rrange <= 0);

        }
        private bool HasData(SkeletalMain main)
        {
            // True when at least one field is set: a pain or swell flag, or any non-blank
            // deformity, restrict, remark or tender text. If nothing is set the record is treated
            // as empty and is not kept.
            return !(string.IsNullOrWhiteSpace(main.Ldeformity) &&
                string.IsNullOrWhiteSpace(main.Rdeformity) &&
                main.Lpain == false &&
                main.Rpain == false &&
                string.IsNullOrWhiteSpace(main.Lremark) &&
                string.IsNullOrWhiteSpace(main.Rremark) &&
                string.IsNullOrWhiteSpace(main.Lrestrict) &&
                string.IsNullOrWhiteSpace(main.Rrestrict) &&
                main.Lswell == false &&
                main.Rswell == false &&
                string.IsNullOrWhiteSpace(main.LTender) &&
                string.IsNullOrWhiteSpace(main.Rtender)
                );

        }

        /// <summary>
        /// Entry point for showing the control. The order matters: headers and base.Init come
        /// first, then the tree is filled, then the first node is shown (which loads the records),
        /// then the nodes are coloured using those records.
        /// </summary>
        public void Init()
        {
            //Drop the cache
            if (!CacheHelper.CacheEnabled)
            {
                // With caching off, emptying the static lists makes PopulateGroup read the exam
                // types and lists from the database again.
                _examType = new List<ExamType>();
                _examList = new List<ExamList>();
            }
          
            this.GroupHeader = "Skeletal";
            this.RecordHeader = "";
            this.AddendumHeader = "Also observed";
            this.OtherType = VisitConceptType.Examination.ToString();
            base.Init();
         
            this.PopulateGroup();
            this.ShowExamination();
            this.HandleColor();
            // The last-encounter button is shown only when a previous encounter exists.
            _lastEncounterButton.Visible = this.HasPreviousEncounter;
        }
        /// <summary>
        /// Colours each root node according to whether this consult has any saved record for one of
        /// its joints.
        /// </summary>
        private void HandleColor()
        {
            foreach(TreeNode node in TreeView.Nodes)
            {
                this.NeedsColor(node);
            }
        }
        /// <summary>
        /// Returns true and colours the node when any joint of its exam type has a SkeletalMain or
        /// SkeletalSub in the cached lists. A null node falls back to the first root, which is also
        /// selected.
        /// </summary>
        private bool NeedsColor(TreeNode node)
        {
            ExamType grp;
            if (node == null)
            {
                if (TreeView.Nodes.Count > 0)
                {
                    node = TreeView.Nodes[0];
                    TreeView.SelectedNode = node;
                }
            }
            if (node == null) return false;
            grp = node.Tag as ExamType;
            //Get all exam list items under this type
            var query = from x in _examList
                        where x.ExamTypeId == grp.Id
                        select x;
            List<ExamList> exList = query.ToList();
            bool needClr = false;
            foreach (var item in exList)
            {
                long jointId = long.Parse(item.Id);
                // SingleOrDefault throws if the cache holds two records for the same joint. The
                // save paths look up the existing record before creating one.
                SkeletalMain main = skeletalMain.Where(s => s.JointId == jointId).SingleOrDefault();
                SkeletalSub sub = skeletalSub.Where(s => s.JointId == jointId).SingleOrDefault();
                // The first joint with any record is enough, so the loop stops there.
                if (main != null || sub != null)
                {
                    needClr = true;
                    break;
                }
            }
            TreeNodeColorHelper.ColorNode(node, needClr);
            return needClr;
        }
        /// <summary>
        /// Shows the first root node's grid and selects that node. With an empty tree it does
        /// nothing.
        /// </summary>
        private void ShowExamination()
        {
            try
            {
                if (TreeView.Nodes.Count > 0)
                {
                    ExamType et = TreeView.Nodes[0].Tag as ExamType;
                    this.ShowExamination(et,TreeView.Nodes[0]);
                    TreeView.SelectedNode = TreeView.Nodes[0];
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Reloads this consult's main and movement records into the cached fields, then updates
        /// the totals, the addendum sentence and the selected node's colour.
        /// </summary>
        private void InitSkeletalData()
        {
            using (eMedDBContext eDB = new eMedDBContext())
            {
                eMedEntities db = eDB.DB;

                skeletalMain = db.SkeletalMains.Where(i => i.ConsultId == this.ConsultId).ToList();
                skeletalSub = db.SkeletalSubs.Where(i => i.ConsultId == this.ConsultId).ToList();
                eDB.Commit();
            }

            // Counts each side separately. For example, one record with both Lswell and Rswell set
            // and another with only Rswell gives 3.
            var swell = skeletalMain.Count(i => i.Lswell) + skeletalMain.Count(i=>i.Rswell);
            var pain = skeletalMain.Count(i => i.Lpain) + skeletalMain.Count(i => i.Rpain);
            this._inptSwell.TextBox.Text = swell.ToString();
            this._inpPainJoint.TextBox.Text = pain.ToString();

            // When there is no pain and no swelling, the sentence is appended once (the Contains
            // check stops repeats). Once any flag is set, every copy of it is removed from the
            // addendum.
            if (swell + pain == 0)
            {
                if (!this.AddendumTextBox.Text.Contains(msg.Label.Text))
                {
                    this.AddendumTextBox.Text += msg.Label.Text;
                }
            }
            else
            {
                this.AddendumTextBox.Text = this.AddendumTextBox.Text.Replace(msg.Label.Text, "");
            }
            this.NeedsColor(TreeView.SelectedNode);
        }
        /// <summary>
        /// Rebuilds the grid for one exam type. It reloads the records, then builds a DataTable
        /// whose columns depend on the type's flags and whose rows are the type's joints in
        /// PRINTORD order, filled from those records. It then binds the table and adds combo
        /// columns. Finally it colours the node according to whether any row had data.
        /// </summary>
        private void ShowExamination(ExamType et,TreeNode node)
        {
            bool hasData = false;
            //Init skeletal data
            InitSkeletalData();
            
            List<KryptonDataGridViewComboBoxColumn> cboxlst = new List<KryptonDataGridViewComboBoxColumn>();
            List<string> lstPropName = new List<string>();
            DataTable dt = new DataTable();
            // Id, Name and Exam_Result come first. Id and Exam_Result are hidden after binding,
            // but the save and edit handlers still read them.
            dt.Columns.Add("Id");
            dt.Columns.Add("Name");            
            dt.Columns.Add("Exam_Result");
            this.eMedGrid.DataGridView.Columns.Clear();
            if (et.IsPain)
            {
                // Pain and swell columns are typed bool, so the grid shows them as checkboxes.
                // Select-all and deselect-all find these through their checkbox cells.
                dt.Columns.Add(et.IsPair ? _rPrefix + et.CapPain : et.CapPain,typeof(bool));
            }
            if (et.IsSwell)
            {
                dt.Columns.Add(et.IsPair ? _rPrefix + et.CapSwell : et.CapSwell,typeof(bool));
            }
            if (et.IsRestrict)
            {
                string h = et.IsPair ? _rPrefix + et.CapRestrict : et.CapRestrict; 
                dt.Columns.Add(h );
                // A combo column is bound to the same data field as the text column. Its header
                // has a trailing space so that it differs from the text column's header.
                KryptonDataGridViewComboBoxColumn cx = CreateRestricColumn(h+" ", h);
                // Fixed display positions for the right-side combos. The left-side combos below
                // use positions further along.
                cx.DisplayIndex = 5;
                cboxlst.Add(cx);
                lstPropName.Add(h);
            }
            if (et.IsDeformity)
            {
                string h = et.IsPair ? _rPrefix + et.Capdeformity : et.Capdeformity;
                dt.Columns.Add(h);
                KryptonDataGridViewComboBoxColumn cx = CreateDeformityColumn(h+" ", h);
                cx.DisplayIndex = 6;
                cboxlst.Add(cx);
                lstPropName.Add(h);
            }
            if (et.IsTender)
            {
                dt.Columns.Add(et.IsPair ? _rPrefix + et.CapTender : et.CapTender);
            }
            if (et.IsMovement)
            {
                // Movement types get a free-text "Movement" column as well as the range column,
                // which is saved as an integer.
                dt.Columns.Add("Movement");
                dt.Columns.Add(et.IsPair ? _rPrefix + et.CapMovement : et.CapMovement);
            }
            if (et.IsRemark)
            {
                dt.Columns.Add(et.IsPair ? "R-Remarks" : "Remarks");
            }

            if (et.IsResult)
            {
                dt.Columns.Add("Result");
            }
            // Left-side columns are added after all right-side ones, so the R- columns appear
            // together before the L- columns.
            if (et.IsPair)
            {
                if (et.IsPain)
                {
                    dt.Columns.Add(_lPrefix + et.CapPain,typeof(bool));
                }
                if (et.IsSwell)
                {
                    dt.Columns.Add(_lPrefix + et.CapSwell,typeof(bool));
                }
                if (et.IsRestrict)
                {
                    string h = _lPrefix + et.CapRestrict;
                    dt.Columns.Add(h);
                    KryptonDataGridViewComboBoxColumn cx = CreateRestricColumn(h+" ", h);
                    cx.DisplayIndex = 11;
                    cboxlst.Add(cx);
                    lstPropName.Add(h);
                }

                if (et.IsDeformity)
                {
                    string h = _lPrefix + et.Capdeformity;
                    dt.Columns.Add(h);
                    KryptonDataGridViewComboBoxColumn cx = CreateDeformityColumn(h+" ", h);
                    cx.DisplayIndex = 12;
                    cboxlst.Add(cx);
                    lstPropName.Add(h);
                }

                if (et.IsRemark)
                {
                    dt.Columns.Add("L-Remarks");
                }
                if (et.IsTender)
                {
                    dt.Columns.Add(_lPrefix + et.CapTender);
                }
                if (et.IsMovement)
                {
                    dt.Columns.Add(_lPrefix + et.CapMovement);
                }

            }
            // Shows the exam type's name in the record header.
            RecordHeader = et.Name.Trim();
            //Get all exam lists

            var query = from x in _examList
                        where x.ExamTypeId == et.Id
                        orderby x.PRINTORD
                        select x;

            List<ExamList> exList = query.ToList();

            //Build grid source
            if (exList != null && exList.Count > 0)
            {
                foreach (var ex in exList)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["Id"] = ex.Id;
                    newRow["Name"] = ex.Exam_Desc.Trim();
                    // Exam_Result carries the '*'-separated choice list that HandleCellEditClick
                    // uses to fill the deformity combo.
                    newRow["exam_result"] = ex.Exam_Result;
                    //Find common values
                    long jointId = long.Parse(ex.Id);
                    // SingleOrDefault throws if the consult has two records for the same joint.
                    SkeletalMain main = skeletalMain.Where(s => s.JointId == jointId).SingleOrDefault();
                    SkeletalSub sub = skeletalSub.Where(s => s.JointId == jointId).SingleOrDefault();
                    // Paired types fill both prefixed columns. Unpaired types fill the single
                    // unprefixed column from the right-side (R) field, matching where the save
                    // code stored it.
                    if (main != null)
                    {
                        if (et.IsPain)
                        {
                            newRow[et.IsPair?_rPrefix+et.CapPain:et.CapPain] = main.Rpain;
                            if (et.IsPair)
                            {
                                newRow[ _lPrefix + et.CapPain] = main.Lpain;
                            }
                        }
                        if (et.IsSwell)
                        {
                            newRow[et.IsPair ? _rPrefix + et.CapSwell : et.CapSwell] = main.Rswell;
                            if (et.IsPair)
                            {
                                newRow[ _lPrefix + et.CapSwell] = main.Lswell;
                            }
                        }
                        if (et.IsRestrict)
                        {
                            newRow[et.IsPair ? _rPrefix + et.CapRestrict : et.CapRestrict] = main.Rrestrict;
                            if (et.IsPair)
                            {
                                newRow[ _lPrefix + et.CapRestrict] = main.Lrestrict;
                            }
                        }
                        if (et.IsDeformity)
                        {
                            newRow[et.IsPair ? _rPrefix + et.Capdeformity : et.Capdeformity] = main.Rdeformity;
                            if (et.IsPair)
                            {
                                newRow[ _lPrefix + et.Capdeformity] = main.Ldeformity;
                            }
                        }
                        if (et.IsTender)
                        {
                            newRow[et.IsPair ? _rPrefix + et.CapTender : et.CapTender] = main.Rtender;
                            if (et.IsPair)
                            {
                                newRow[ _lPrefix + et.CapTender] = main.LTender;
                            }
                        }
                        if (et.IsRemark)
                        {
                            newRow[et.IsPair ? "R-Remarks" : "Remarks"] = main.Rremark;
                            if (et.IsPair)
                            {
                                newRow["L-Remarks"] = main.Lremark;
                            }
                        }
                        // Any row with a saved record marks the node as having data.
                        hasData = true;
                    }
                    if (sub != null)
                    {
                        if (et.IsMovement)
                        {
                            // Range values are written as integers. A stored 0 therefore shows as
                            // "0", not as a blank cell.
                            newRow[et.IsPair ? _rPrefix + et.CapMovement : et.CapMovement] = sub.Rrange;
                            if (et.IsPair)
                            {
                                newRow[_lPrefix+et.CapMovement] = sub.Lrange;
                            }
                            newRow["Movement"] = sub.movement;
                        }
                     
                        hasData = true;
                    }
                    dt.Rows.Add(newRow);
                }
            }

            // Binding auto-generates one column per DataTable column. That is why the columns were
            // cleared earlier and the combo columns are added only after binding.
            this.eMedGrid.DataGridView.DataSource = dt;
           
            foreach (KryptonDataGridViewComboBoxColumn cx in cboxlst)
            {
                // The check looks up a column by the combo's header text and adds the combo only
                // when none is found.
                if (!eMedGrid.DataGridView.Columns.Contains(cx.HeaderText))
                {
                    eMedGrid.DataGridView.Columns.Add(cx);
                }
            }

            this.eMedGrid.DataGridView.Columns["Id"].Visible = false;
            //Specific column behaviours are as follow

            this.eMedGrid.DataGridView.Columns["Name"].ReadOnly = true;
            this.eMedGrid.DataGridView.Columns["Exam_Result"].Visible = false;
            
            foreach (DataGridViewColumn col in eMedGrid.DataGridView.Columns)
            {
                // Only the bool columns produce checkbox cells, and they are kept narrow and fixed
                // in width.
                if (col.CellType == typeof(DataGridViewCheckBoxCell))
                {
                    col.Width = 50;
                    col.Resizable = DataGridViewTriState.False;
                }
            }

            TreeNodeColorHelper.ColorNode(node, hasData);

            // The data property names of the combo-backed fields are passed to the grid helper.
            this.eMedGrid.SetInvisibleCols(lstPropName);
            try
            {
                this.eMedGrid.DataGridView.Columns["Name"].Width = 150;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a combo column bound to dataPropName with the fixed choices None, Mild, Moderate
        /// and Severe.
        /// </summary>
        private KryptonDataGridViewComboBoxColumn CreateRestricColumn(string header, string dataPropName)
        {
            KryptonDataGridViewComboBoxColumn cboColumn = new KryptonDataGridViewComboBoxColumn();
            cboColumn.DataPropertyName = dataPropName;
            cboColumn.HeaderText = header;
            cboColumn.Width = 90;
            cboColumn.Items.Add("None");
            cboColumn.Items.Add("Mild");
            cboColumn.Items.Add("Moderate");
            cboColumn.Items.Add("Severe");
            return cboColumn;
        }
        /// <summary>
        /// Starts with the same four choices as the restrict column. When an edit begins,
        /// HandleCellEditClick replaces them with the row's own list.
        /// </summary>
        private KryptonDataGridViewComboBoxColumn CreateDeformityColumn(string header, string dataPropName)
        {
            KryptonDataGridViewComboBoxColumn cboColumn = new KryptonDataGridViewComboBoxColumn();
            cboColumn.DataPropertyName = dataPropName;
            cboColumn.HeaderText = header;
            cboColumn.Width = 90;
            cboColumn.Items.Add("None");
            cboColumn.Items.Add("Mild");
            cboColumn.Items.Add("Moderate");
            cboColumn.Items.Add("Severe");
            return cboColumn;
        }

        /// <summary>
        /// Loads the exam types and exam lists when the shared list is empty, then builds the tree
        /// once, with one root node per type in the loaded order.
        /// </summary>
        private void PopulateGroup()
        {
            if (_examList == null || _examList.Count == 0)
            {
                using (DomainAPIBase api = new DomainAPIBase())
                {
                    // Exam types come back sorted by DisplayOrder, and that order becomes the
                    // order of the tree nodes.
                    string sql = "select * from ExamType ";
                    sql += " order by DisplayOrder ";
                    _examType = api.GetAll(new ExamType(), sql).Select(e => e as ExamType).ToList();
                    // The inner join keeps only exam list rows whose ExamType exists.
                    sql = " select el.* from ExamList as el";
                    sql += " INNER JOIN ExamType as et on et.Id=el.ExamTypeId ";
                    _examList = api.GetAll(new ExamList(), sql).Select(e => e as ExamList).ToList();
                }
                if (_examType == null)
                {
                    _examType = new List<ExamType>();
                }
            }
            //Build treeview only once
            if (TreeView.Nodes.Count == 0)
            {
                foreach (var e in _examType)
                {
                    TreeNode root = new TreeNode();
                    root.Text = e.Name;
                    // Every handler reads the ExamType back from this Tag.
                    root.Tag = e;
                    TreeView.Nodes.Add(root);
                }
            }
        }

       
        #endregion
    }
}
