/*
 * Lets a user list, preview, upload, edit and delete media files attached to the current consult's
 * patient. The constructor wires a grid double-click that loads one record into the edit form and
 * viewer. Browse and Preview choose a local file and show it. Save uploads the file through a
 * service client, then writes the name and description to the database. Reload rebuilds the grid
 * from the database and resets the form to "new record" mode, and _currentMedia links the selected
 * row to Save and Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using VellaRio.eMedApp.Controls.Common;
using VellaRio.eMedApp.Controls.Report;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Enums;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;

namespace VellaRio.eMedApp.Controls.Consult
{
    public class ExaminationImageCnt : ConsultControlBase, IeMedControl
    {
        private KryptonRadioButton m_docRB;
        private KryptonLabel kryptonLabel3;
        private KryptonButton m_previewBT;
        private eMedGrid eMedGrid1;
        private KryptonTextBox m_nameTB;
        private KryptonRadioButton m_audioRB;
        private KryptonHeader kryptonHeader1;
        private KryptonRadioButton m_imageRB;
        private KryptonButton m_deleteBT;
        private KryptonPanel m_leftEditPanel;
        private KryptonButton m_cancelBT;
        private KryptonButton m_saveBT;
        private KryptonButton m_browseBT;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private KryptonTextBox m_fileNameTB;
        private KryptonTextBox m_descriptTB;
        private KryptonPanel m_mainPanel;
        private PDFViewer pdfViewer1;
        private KryptonPanel m_leftDocLanel; 


        /// <summary>
        /// Record being edited. It is null after Reload, which makes the next Save create a new
        /// record, and set by a grid double-click for Update and Delete.
        /// </summary>
        private PatientMedia _currentMedia = null;
        private DataTable _patientMedia = new DataTable();
        private IContainer components = null;

        public ExaminationImageCnt()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because the grid's DataGridView exists only
            // once the designer code has run.
            eMedGrid1.DataGridView.CellDoubleClick += HandleOnDoubleClick;
        }

        void HandleOnDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was clicked, and it has no Id cell to read.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = eMedGrid1.DataGridView.Rows[e.RowIndex];
            // The Id column is hidden by Reload but stays in the bound table, so its value can
            // still be read here.
            string id = row.Cells["Id"].Value.ToString();
            // long.Parse turns the cell text into a number before it is joined into the SQL. Text
            // that isn't numeric throws here.
            string sql = "select * from PatientMedia where Id=" + long.Parse(id);
            using (DomainAPIBase helper = new DomainAPIBase())
            {
                _currentMedia = helper.GetBySql(new PatientMedia(), sql) as PatientMedia;
            }
            // Switches the form to edit mode. The file box is cleared and Browse disabled, so Save
            // skips the upload branch and only updates the name and description.
            m_saveBT.Text = "Update";
            m_fileNameTB.Text = "";
            m_browseBT.Enabled = false;
            m_deleteBT.Enabled = true;
            m_cancelBT.Enabled = true;
            m_nameTB.Text=_currentMedia.Name;
            m_descriptTB.Text = _currentMedia.Description;
            MediaType mt = MediaTypeFromHashCode(_currentMedia.MediaType);
            if(mt==MediaType.Document)
            {
                m_docRB.Checked = true;
            }
            else if(mt==MediaType.Image)
            {
                m_imageRB.Checked = true;
            }
            else if(mt==MediaType.Audio)
            {
                m_audioRB.Checked = true;
            }
            var ct = eMedContext.GetContext();
            // The viewer loads the stored media by its Id rather than by a local path.
            pdfViewer1.LoadMedia(long.Parse(id));

        }
        /// <summary>
        /// Converts a stored MediaType code back to the enum. HandleSaveClick stores GetHashCode()
        /// of the enum, which for an enum is its underlying value, so each member compares against
        /// its own value. A code matching none of them throws.
        /// </summary>
        private MediaType MediaTypeFromHashCode(int code)
        {
            if (MediaType.Image.GetHashCode() == code) return MediaType.Image;
            else if (MediaType.Audio.GetHashCode() == code) return MediaType.Audio;
            else if (MediaType.Document.GetHashCode() == code) return MediaType.Document;
            throw new Exception("Invalid media type");
        }
        /// <summary>
        /// Entry point that must run before the control is used, since Reload needs
        /// ConsultFile.P_id to build its query.
        /// </summary>
        public void Init()
        {
            eMedGrid1.HeaderText = "Image Information";
            Reload();
        }

        /// <summary>
        /// When true, uploads are tagged "HAND_NOTES" and Reload lists only that group.
        /// </summary>
        public bool IsHandWritten { get; set; }

        private void HandleBrowseClick(object sender, EventArgs e)
        {
            OpenFileDialog openFD = new OpenFileDialog();
            openFD.Multiselect = false;
            // Image and Audio get file filters. Document sets none, so the dialog applies no
            // filter.
            if(GetMediaType==MediaType.Image)
            {
                openFD.Filter = "Jpeg Files (.jpg)|*.jpg|Gif Files (*.gif)|*.gif";
            }
            else if(GetMediaType==MediaType.Audio)
            {
                openFD.Filter = "MP3 Files (.mp3)|*.mp3|WAV Files (*.wav)|*.wav";
            }
            if(openFD.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                m_fileNameTB.Text = openFD.FileName;
                openFD.Dispose();
                // A chosen file is previewed at once by reusing the Preview button handler.
                HandlePreViewClick(null,null);
            }
            else
            {
                openFD.Dispose();
            }
        }

        private void HandlePreViewClick(object sender, EventArgs e)
        {
            // The warning does not stop the call below, so the viewer still receives the text as
            // its Url.
            if(!File.Exists(m_fileNameTB.Text))
            {
                MessageBox.Show("Invalid filename");
            }
            Preview(m_fileNameTB.Text);
        }
        private void Preview(string fileName)
        {
            pdfViewer1.Url = fileName;
        }

        private void PreviewOld(string name, MediaType mt, byte[] data)
        {
            pdfViewer1.Url = name;
        }
        private byte[] GetData()
        {
            byte[] retData = null;
            // Reads the whole file named in the file box into one array sized to the file's
            // length.
            using (System.IO.FileStream sourceStream = new System.IO.FileStream(m_fileNameTB.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                retData = new byte[sourceStream.Length];
                sourceStream.Read(retData, 0, (int)sourceStream.Length);
            }
            return retData;
        }
        private MediaType GetMediaType
        {
            get
            {
                // If no radio button is checked, the type falls back to Image.
                if(m_imageRB.Checked)return MediaType.Image;
                else if(m_audioRB.Checked)return MediaType.Audio;
                else if(m_docRB.Checked)return MediaType.Document;
                return MediaType.Image;
            }
        }
        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // A missing record, or one with an empty Id, is treated as new. Id "0" is what
                // goes to UploadDocument as the record Id.
                if (_currentMedia == null || string.IsNullOrEmpty(_currentMedia.Id))
                {
                    _currentMedia = new PatientMedia();
                    _currentMedia.Id = "0";
                    _currentMedia.MediaType = GetMediaType.GetHashCode();
                    _currentMedia.OriginalFileName = Path.GetFileName(m_fileNameTB.Text);
                    _currentMedia.PatientId = ConsultFile.P_id;
                    _currentMedia.CreateDate = DateTime.Now;
                    _currentMedia.CreatedBy = (int)eMedContext.GetContext().SyreToUser.Id;
                }
                _currentMedia.UpdateDate = DateTime.Now;
                _currentMedia.UpdatedBy = (int)eMedContext.GetContext().SyreToUser.Id;
                _currentMedia.Name = m_nameTB.Text;
                _currentMedia.Description = m_descriptTB.Text;
                // This check runs after the fields are assigned. The exception lands in the catch
                // below and is shown as a message box.
                if (string.IsNullOrEmpty(_currentMedia.Name))
                {
                    throw new Exception("Please enter a name for the file");
                }
                bool fileoperation = false;
                // An upload only happens when the file box holds an existing path. In edit mode
                // the box is empty, so only the metadata update below runs.
                if (!string.IsNullOrEmpty(m_fileNameTB.Text) && File.Exists(m_fileNameTB.Text))
                {
                    var ctx = eMedContext.GetContext();
                    // The service returns the Id of the stored record, and that Id replaces the
                    // one sent ("0" for a new record).
                    _currentMedia.Id = ServiceHelper.GetClient().UploadDocument(ctx.SyreToUser.Username, ctx.SyreToUser.Password, ctx.Facility.Id, long.Parse(_currentMedia.Id), long.Parse(_currentMedia.PatientId), _currentMedia.OriginalFileName, GetData(), IsHandWritten ? "HAND_NOTES" : null);
                    fileoperation = true;
                }

                if (!string.IsNullOrEmpty(_currentMedia.Id))
                {
                    if (fileoperation)
                    {
                        // After an upload the row is reread so the object matches what the server
                        // wrote. Name and description are set again because Load overwrites them.
                        string sql = "select * from patientMedia where Id=" + long.Parse(_currentMedia.Id);
                        var dt = VellaRio.eMedAppData.DBContext.RunQuery(sql);
                        _currentMedia.Load(dt.Rows[0]);
                        _currentMedia.Name = m_nameTB.Text;
                        _currentMedia.Description = m_descriptTB.Text;
                    }
                    VellaRio.eMedAppData.DBContext.RunUpdate(_currentMedia.GetUpdateString());
                }
                // Reload clears _currentMedia and the form, so the form is ready for the next new
                // entry.
                Reload();
            }
            catch (Exception ux)
            {
                MessageBox.Show(ux.Message);
            }

        }



        private void Reload()
        {
            // Rows flagged IsPrimary=1 are always excluded. The patient Id is parsed to a number
            // before it is joined into the SQL.
            string sql = "select  Id,Name,Description,UpdateDate from PatientMedia where IsPrimary!=1 AND  PatientId=" + long.Parse(ConsultFile.P_id);
            if (IsHandWritten)
            {
                sql += " AND MediaGroup='HAND_NOTES'"; ;
            }
            else
            {
                // Outside hand-notes mode, media already linked to one of this patient's reports
                // is hidden.
                sql += " AND  Id not in (select PatientMediaId from Patientreport where PatientID=" + long.Parse(ConsultFile.P_id)+")";
            }
            _patientMedia = VellaRio.eMedAppData.DBContext.RunQuery(sql);

            eMedGrid1.DataGridView.DataSource = _patientMedia;
            List<string> invisibleColumns = new List<string>();
            invisibleColumns.Add("Id");
            // Hides the Id column from view while keeping it for the double-click lookup.
            eMedGrid1.SetInvisibleCols(invisibleColumns);
            
            // Resets to "new record" state: Delete, Cancel and Preview are disabled, and Browse is
            // enabled again.
            _currentMedia = null;
            m_nameTB.Text ="";
            m_descriptTB.Text = "";
            m_fileNameTB.Text = "";
            m_cancelBT.Enabled = false;
            m_deleteBT.Enabled = false;
            m_previewBT.Enabled = false;
            m_saveBT.Text = "Save";
            m_browseBT.Enabled = true;
        }

        private void HandleCancelClick(object sender, EventArgs e)
        {
            // Cancel just throws away unsaved edits by reloading.
            Reload();
        }

        private void HandleDeleteClick(object sender, EventArgs e)
        {
            try
            {
                var ctx = eMedContext.GetContext();
                // Delete is only enabled after a double-click has loaded _currentMedia, and the
                // call uses that record's Id. Any service error is shown to the user, and the list
                // is then left as it was.
                ServiceHelper.GetClient().DeleteDocument(ctx.SyreToUser.Username, ctx.SyreToUser.Password, long.Parse(ctx.Facility.Id.ToString()), long.Parse(_currentMedia.Id));
                Reload();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_docRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_previewBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.eMedGrid1 = new VellaRio.eMedApp.Controls.Common.eMedGrid();
            this.m_nameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_audioRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.m_imageRB = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.m_deleteBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_leftEditPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_cancelBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_saveBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_browseBT = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_fileNameTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_descriptTB = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.m_mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pdfViewer1 = new VellaRio.eMedApp.Controls.Report.PDFViewer();
            this.m_leftDocLanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftEditPanel)).BeginInit();
            this.m_leftEditPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).BeginInit();
            this.m_mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_leftDocLanel)).BeginInit();
            this.m_leftDocLanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_docRB
            // 
            this.m_docRB.Location = new System.Drawing.Point(230, 140);
            this.m_docRB.Name = "m_docRB";
            this.m_docRB.Size = new System.Drawing.Size(79, 20);
            this.m_docRB.TabIndex = 80;
            this.m_docRB.Values.Text = "Document";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(6, 40);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel3.TabIndex = 73;
            this.kryptonLabel3.Values.Text = "Name";
            // 
            // m_previewBT
            // 
            this.m_previewBT.Location = new System.Drawing.Point(296, 165);
            this.m_previewBT.Name = "m_previewBT";
            this.m_previewBT.Size = new System.Drawing.Size(60, 25);
            this.m_previewBT.TabIndex = 79;
            this.m_previewBT.Values.Text = "Preview";
            this.m_previewBT.Click += new System.EventHandler(this.HandlePreViewClick);
            // 
            // eMedGrid1
            // 
            this.eMedGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eMedGrid1.HeaderText = "";
            this.eMedGrid1.Location = new System.Drawing.Point(0, 0);
            this.eMedGrid1.Name = "eMedGrid1";
            this.eMedGrid1.NeedsHeader = true;
            this.eMedGrid1.Size = new System.Drawing.Size(424, 211);
            this.eMedGrid1.TabIndex = 9;
            // 
            // m_nameTB
            // 
            this.m_nameTB.Location = new System.Drawing.Point(99, 40);
            this.m_nameTB.Name = "m_nameTB";
            this.m_nameTB.Size = new System.Drawing.Size(248, 20);
            this.m_nameTB.TabIndex = 71;
            // 
            // m_audioRB
            // 
            this.m_audioRB.Enabled = false;
            this.m_audioRB.Location = new System.Drawing.Point(164, 140);
            this.m_audioRB.Name = "m_audioRB";
            this.m_audioRB.Size = new System.Drawing.Size(55, 20);
            this.m_audioRB.TabIndex = 75;
            this.m_audioRB.Values.Text = "Audio";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 211);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(424, 31);
            this.kryptonHeader1.TabIndex = 7;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Image Details :";
            this.kryptonHeader1.Values.Image = null;
            // 
            // m_imageRB
            // 
            this.m_imageRB.Checked = true;
            this.m_imageRB.Location = new System.Drawing.Point(100, 140);
            this.m_imageRB.Name = "m_imageRB";
            this.m_imageRB.Size = new System.Drawing.Size(56, 20);
            this.m_imageRB.TabIndex = 74;
            this.m_imageRB.Values.Text = "Image";
            // 
            // m_deleteBT
            // 
            this.m_deleteBT.Location = new System.Drawing.Point(230, 165);
            this.m_deleteBT.Name = "m_deleteBT";
            this.m_deleteBT.Size = new System.Drawing.Size(60, 25);
            this.m_deleteBT.TabIndex = 78;
            this.m_deleteBT.Values.Text = "DELETE";
            this.m_deleteBT.Click += new System.EventHandler(this.HandleDeleteClick);
            // 
            // m_leftEditPanel
            // 
            this.m_leftEditPanel.Controls.Add(this.m_docRB);
            this.m_leftEditPanel.Controls.Add(this.kryptonLabel3);
            this.m_leftEditPanel.Controls.Add(this.m_nameTB);
            this.m_leftEditPanel.Controls.Add(this.m_previewBT);
            this.m_leftEditPanel.Controls.Add(this.m_audioRB);
            this.m_leftEditPanel.Controls.Add(this.m_imageRB);
            this.m_leftEditPanel.Controls.Add(this.m_deleteBT);
            this.m_leftEditPanel.Controls.Add(this.m_cancelBT);
            this.m_leftEditPanel.Controls.Add(this.m_saveBT);
            this.m_leftEditPanel.Controls.Add(this.m_browseBT);
            this.m_leftEditPanel.Controls.Add(this.kryptonLabel2);
            this.m_leftEditPanel.Controls.Add(this.kryptonLabel1);
            this.m_leftEditPanel.Controls.Add(this.m_fileNameTB);
            this.m_leftEditPanel.Controls.Add(this.m_descriptTB);
            this.m_leftEditPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_leftEditPanel.Location = new System.Drawing.Point(0, 242);
            this.m_leftEditPanel.Name = "m_leftEditPanel";
            this.m_leftEditPanel.Size = new System.Drawing.Size(424, 240);
            this.m_leftEditPanel.TabIndex = 6;
            // 
            // m_cancelBT
            // 
            this.m_cancelBT.Location = new System.Drawing.Point(164, 165);
            this.m_cancelBT.Name = "m_cancelBT";
            this.m_cancelBT.Size = new System.Drawing.Size(60, 25);
            this.m_cancelBT.TabIndex = 77;
            this.m_cancelBT.Values.Text = "CANCEL";
            this.m_cancelBT.Click += new System.EventHandler(this.HandleCancelClick);
            // 
            // m_saveBT
            // 
            this.m_saveBT.Location = new System.Drawing.Point(100, 165);
            this.m_saveBT.Name = "m_saveBT";
            this.m_saveBT.Size = new System.Drawing.Size(60, 25);
            this.m_saveBT.TabIndex = 76;
            this.m_saveBT.Values.Text = "SAVE";
            this.m_saveBT.Click += new System.EventHandler(this.HandleSaveClick);
            // 
            // m_browseBT
            // 
            this.m_browseBT.Location = new System.Drawing.Point(354, 13);
            this.m_browseBT.Name = "m_browseBT";
            this.m_browseBT.Size = new System.Drawing.Size(60, 25);
            this.m_browseBT.TabIndex = 70;
            this.m_browseBT.Values.Text = "BROWSE";
            this.m_browseBT.Click += new System.EventHandler(this.HandleBrowseClick);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(7, 65);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel2.TabIndex = 69;
            this.kryptonLabel2.Values.Text = "Description";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(29, 20);
            this.kryptonLabel1.TabIndex = 68;
            this.kryptonLabel1.Values.Text = "File";
            // 
            // m_fileNameTB
            // 
            this.m_fileNameTB.Enabled = false;
            this.m_fileNameTB.Location = new System.Drawing.Point(100, 12);
            this.m_fileNameTB.Name = "m_fileNameTB";
            this.m_fileNameTB.ReadOnly = true;
            this.m_fileNameTB.Size = new System.Drawing.Size(248, 20);
            this.m_fileNameTB.TabIndex = 67;
            // 
            // m_descriptTB
            // 
            this.m_descriptTB.Location = new System.Drawing.Point(100, 65);
            this.m_descriptTB.Multiline = true;
            this.m_descriptTB.Name = "m_descriptTB";
            this.m_descriptTB.Size = new System.Drawing.Size(248, 66);
            this.m_descriptTB.TabIndex = 72;
            // 
            // m_mainPanel
            // 
            this.m_mainPanel.Controls.Add(this.pdfViewer1);
            this.m_mainPanel.Controls.Add(this.m_leftDocLanel);
            this.m_mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_mainPanel.Location = new System.Drawing.Point(0, 0);
            this.m_mainPanel.Name = "m_mainPanel";
            this.m_mainPanel.Size = new System.Drawing.Size(923, 482);
            this.m_mainPanel.TabIndex = 1;
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(424, 0);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(499, 482);
            this.pdfViewer1.TabIndex = 1;
            this.pdfViewer1.Url = null;
            // 
            // m_leftDocLanel
            // 
            this.m_leftDocLanel.Controls.Add(this.eMedGrid1);
            this.m_leftDocLanel.Controls.Add(this.kryptonHeader1);
            this.m_leftDocLanel.Controls.Add(this.m_leftEditPanel);
            this.m_leftDocLanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_leftDocLanel.Location = new System.Drawing.Point(0, 0);
            this.m_leftDocLanel.Name = "m_leftDocLanel";
            this.m_leftDocLanel.Size = new System.Drawing.Size(424, 482);
            this.m_leftDocLanel.TabIndex = 0;
            // 
            // ExaminationImageCnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_mainPanel);
            this.Name = "ExaminationImageCnt";
            this.Size = new System.Drawing.Size(923, 482);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftEditPanel)).EndInit();
            this.m_leftEditPanel.ResumeLayout(false);
            this.m_leftEditPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_mainPanel)).EndInit();
            this.m_mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_leftDocLanel)).EndInit();
            this.m_leftDocLanel.ResumeLayout(false);
            this.m_leftDocLanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
