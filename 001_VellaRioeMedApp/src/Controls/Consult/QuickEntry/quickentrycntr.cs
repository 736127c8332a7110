/*
 * Provides a one-row quick-entry strip: a name combo that autocompletes from its own items, period
 * and remarks boxes, save, clear and close buttons, and a status label. The inputs and the save
 * and close buttons are exposed so the host wires their actions, while this control itself only
 * clears the fields and colours the status message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using VellaRio;
using VellaRio.eMedAppData;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace VellaRio.eMedApp.Controls.Consult.QuickEntry
{
    public partial class quickentrycntr : UserControl
    {

        public quickentrycntr()
        {
            InitializeComponent();
            // Blanks the placeholder text the designer puts in the status label.
            Write("");
        }

        public ComponentFactory.Krypton.Toolkit.KryptonComboBox NameBox
        {
            get { return m_name; }
        }

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox Period
        {
            get { return m_period; }
        }

        public ComponentFactory.Krypton.Toolkit.KryptonTextBox Remarks
        {
            get { return m_remarks; }
        }

        public ComponentFactory.Krypton.Toolkit.KryptonButton SaveBT
        {
            get { return m_saveBT; }
        }

        public ComponentFactory.Krypton.Toolkit.KryptonButton CloseBT
        {
            get { return m_closeBT; }
        }

        /// <summary>
        /// Picks the first name only when the list has items; with an empty list the name text
        /// stays as it is, while period and remarks are still cleared.
        /// </summary>
        void HandleClearClick(object sender, EventArgs e)
        {
            if (m_name.Items.Count > 0)
            {
                m_name.SelectedIndex = 0;
                m_name.Focus();
            }

            m_period.Text = "";
            m_remarks.Text = "";
        }

        public void ResetEntry()
        {
            // Reuses the clear handler, which never reads its arguments, so null sender and args
            // are accepted.
            HandleClearClick(null, null);
        }

        /// <summary>
        /// Write, WriteError and WriteSuccess differ only in the text colour: black, red and green.
        /// </summary>
        public void Write(string x)
        {
            m_result.StateCommon.ShortText.Color1 = Color.Black;
            m_result.Text = x;
        }

        public void WriteError(string x)
        {
            m_result.StateCommon.ShortText.Color1 = Color.Red;
            m_result.Text = x;
        }

        public void WriteSuccess(string x) {

            m_result.StateCommon.ShortText.Color1 = Color.Green;
            m_result.Text = x;
        }
    }
}
