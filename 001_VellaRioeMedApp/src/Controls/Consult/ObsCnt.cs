/*
 * Edits the menstrual and obstetric history of one consultation. Init fills six dropdowns from
 * master lists, loads the record whose ConsultId matches the current consult (or starts a new
 * one), and copies its values into the controls. The save button copies the control values back
 * into the same object and then inserts or updates it. The _gync object is the state shared
 * between these steps, so Init has to run before save for ConsultId and Id to be set. A missing
 * period date is stored as DateTime.MinValue and shown by the "Not Known" checkbox, which also
 * disables the date picker.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Helpers;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class ObsCnt : ConsultControlBase,VellaRio.eMedAppData.Interfaces.IeMedControl
    {
        /// <summary>
        /// Init replaces this with the loaded record or with a new one tied to the consult. Its Id
        /// later decides whether save inserts or updates.
        /// </summary>
        private VellaRio.eMedAppData.Classes.Gynec _gync=new VellaRio.eMedAppData.Classes.Gynec();

        public ObsCnt()
        {
            InitializeComponent();
        }

        private void HandleOnResize(object sender, EventArgs e)
        {
            // Each group box gets half the control width minus 10 px; for example, a width of 970
            // gives 475 each. One box is docked left and the other right, so the spare space stays
            // between them.
            kryptonGroupBox1.Width = kryptonGroupBox2.Width = this.Width / 2 - 10;
        }

        public void Init()
        {
            // This must run before the selection loops below, because they search the Items lists
            // that FillDD rebuilds.
            FillDD();
            long consultId;
            // Parsing to long before building the SQL means only a number goes into the query. If
            // ConsultFile.Id is not a valid integer, TryParse leaves consultId at 0.
            long.TryParse(ConsultFile.Id, NumberStyles.Integer, CultureInfo.InvariantCulture, out consultId);
            using(VellaRio.eMedAppData.Helpers.DomainAPIBase domainAPI = new DomainAPIBase())
            {
                // The result is cast with "as", so a null or differently typed result leaves _gync
                // null and sends control to the new-record branch.
                _gync = domainAPI.GetBySql(_gync, "select * from Gynec WHERE ConsultId=" + consultId.ToString(CultureInfo.InvariantCulture)) as VellaRio.eMedAppData.Classes.Gynec;
            }
            if(_gync == null)
            {
                _gync = new VellaRio.eMedAppData.Classes.Gynec();
                // The new record takes the consult id string as it is, not the parsed number.
                _gync.ConsultId = ConsultFile.Id;

            }
            else
            {
                // Negative stored counts are raised to 0 before they reach the numeric boxes,
                // since setting a Value below the box's Minimum throws.
                if (_gync.gravida < 0) _gync.gravida = 0;
                if (_gync.parity < 0) _gync.parity = 0;
                if (_gync.abortionspontenous < 0) _gync.abortionspontenous = 0;
                if (_gync.abortionmtp < 0) _gync.abortionmtp = 0;
                if (_gync.stillbirth < 0) _gync.stillbirth = 0;
                if (_gync.livingchildren < 0) _gync.livingchildren = 0;

            }
            // DateTime.MinValue marks an unknown date. In that case the picker keeps whatever
            // value it already had.
            m_menstKnownCB.Checked = _gync.LastMensturalPeriod == DateTime.MinValue;
            if(_gync.LastMensturalPeriod != DateTime.MinValue)
            {
                m_menstDate.Value = _gync.LastMensturalPeriod;
            }

            // Items are matched by Id, and the first match is selected. If nothing matches, the
            // dropdown's selection is left unchanged. A stored FlowMasterId of 0 matches the
            // placeholder, whose Id is set to 0 in FillDD.
            foreach(VellaRio.eMedAppData.Classes.GynFlowMaster flow in m_flowDD.Items)
            {
                if(flow.Id == _gync.FlowMasterId)
                {
                    m_flowDD.SelectedItem = flow;
                    break;
                }
            }

            foreach(VellaRio.eMedAppData.Classes.GyncCycleLengthMaster cycle in m_cycleLengthDD.Items)
            {
                if(cycle.Id == _gync.CycleLengthId)
                {
                    m_cycleLengthDD.SelectedItem = cycle;
                    break;
                }
            }

            foreach(VellaRio.eMedAppData.Classes.GyncRegularityMaster reg in m_regularityDD.Items)
            {
                if(reg.Id == _gync.RegularityMasterId)
                {
                    m_regularityDD.SelectedItem = reg;
                    break;
                }
            }

            foreach(VellaRio.eMedAppData.Classes.GyncAmountMaster amt in m_amountDD.Items)
            {
                if(amt.Id == _gync.AmountMasterId)
                {
                    m_amountDD.SelectedItem = amt;
                    break;
                }
            }

            foreach(VellaRio.eMedAppData.Classes.GyncDysmenorrheaMaster dys in m_dysmenorrheaDD.Items)
            {
                if(dys.Id == _gync.DysmenorrheaId)
                {
                    m_dysmenorrheaDD.SelectedItem = dys;
                    break;
                }
            }

            foreach(VellaRio.eMedAppData.Classes.GyncAmenorrheaMaster amn in m_amenorrheaDD.Items)
            {
                if(amn.Id == _gync.AmenorrheaId)
                {
                    m_amenorrheaDD.SelectedItem = amn;
                    break;
                }
            }


            // The stored int counts convert implicitly to the boxes' decimal Value.
            m_gravitaNB.Value = _gync.gravida;
            m_parityNB.Value = _gync.parity;
            m_abortionNB.Value = _gync.abortionspontenous;
            m_abortionMPTNB.Value = _gync.abortionmtp;
            m_stillBirthNB.Value = _gync.stillbirth;
            m_livingChildrenNB.Value = _gync.livingchildren;

            // Called directly because setting Checked to its current value raises no
            // CheckedChanged event, so the date picker's enabled state could otherwise stay stale.
            HandleOnKnownChecked(null, null);

        }

        private void FillDD()
        {
            VellaRio.eMedAppData.Helpers.DropDownHelper ddHelper = new DropDownHelper();
            // Each list is cleared first so that repeated Init calls do not duplicate entries.
            // Each list then gets a "--select--" placeholder at index 0, ahead of the helper's
            // entries.
            m_flowDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GynFlowMaster flowSelect = new VellaRio.eMedAppData.Classes.GynFlowMaster();
            flowSelect.Id = 0;
            flowSelect.Name = "--select--";
            m_flowDD.Items.Add(flowSelect);  
            ddHelper.FillGynFlowMaster(m_flowDD, null);

            m_cycleLengthDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GyncCycleLengthMaster cycleSelect = new VellaRio.eMedAppData.Classes.GyncCycleLengthMaster();
            cycleSelect.Id = 0;
            cycleSelect.Name = "--select--";
            m_cycleLengthDD.Items.Add(cycleSelect);
            ddHelper.FillGyncCycleLengthMaster(m_cycleLengthDD, null);

            m_regularityDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GyncRegularityMaster regSelect = new VellaRio.eMedAppData.Classes.GyncRegularityMaster();
            regSelect.Name = "--select--";
            m_regularityDD.Items.Add(regSelect);
            ddHelper.FillGyncRegularityMaster(m_regularityDD, null);
            // Of the six lists, only regularity is given an explicit selection here, so it shows
            // the placeholder even when Init finds no matching Id.
            m_regularityDD.SelectedIndex = 0;

            m_amountDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GyncAmountMaster amtSelect = new VellaRio.eMedAppData.Classes.GyncAmountMaster();
            amtSelect.Name = "--select--";
            m_amountDD.Items.Add(amtSelect);
            ddHelper.FillGyncAmountMaster(m_amountDD, null);

            m_dysmenorrheaDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GyncDysmenorrheaMaster dysSelect = new VellaRio.eMedAppData.Classes.GyncDysmenorrheaMaster();
            dysSelect.Name = "--select--";
            m_dysmenorrheaDD.Items.Add(dysSelect);
            ddHelper.FillGyncDysmenorrheaMaster(m_dysmenorrheaDD, null);

            m_amenorrheaDD.Items.Clear();
            VellaRio.eMedAppData.Classes.GyncAmenorrheaMaster amnSelect = new VellaRio.eMedAppData.Classes.GyncAmenorrheaMaster();
            amnSelect.Name = "--select--";
            m_amenorrheaDD.Items.Add(amnSelect);
            ddHelper.FillGyncAmenorrheaMaster(m_amenorrheaDD, null);

        }

        private void HandleSaveClick(object sender, EventArgs e)
        {
            try
            {
                // A checked box means the date is not known, and it is saved as DateTime.MinValue.
                if(m_menstKnownCB.Checked)
                {
                    _gync.LastMensturalPeriod = DateTime.MinValue;
                }
                else
                {
                    // Only the date parts are compared, so any time on today passes. The exception
                    // jumps to the catch block before any further field is copied or saved.
                    if (m_menstDate.Value.Date > DateTime.Today) throw new Exception("Last Menstural Period can't be in future");
                    _gync.LastMensturalPeriod = m_menstDate.Value.Date;
                }
                // If a dropdown has no selected item, the cast gives null and reading Id throws.
                // The catch below then reports the error, and nothing is saved.
                VellaRio.eMedAppData.Classes.GynFlowMaster flow = m_flowDD.SelectedItem as VellaRio.eMedAppData.Classes.GynFlowMaster;
                _gync.FlowMasterId = flow.Id;

                VellaRio.eMedAppData.Classes.GyncCycleLengthMaster cycle = m_cycleLengthDD.SelectedItem as VellaRio.eMedAppData.Classes.GyncCycleLengthMaster;
                _gync.CycleLengthId = cycle.Id;

                VellaRio.eMedAppData.Classes.GyncRegularityMaster reg = m_regularityDD.SelectedItem as VellaRio.eMedAppData.Classes.GyncRegularityMaster;
                _gync.RegularityMasterId = reg.Id;

                VellaRio.eMedAppData.Classes.GyncAmountMaster amount = m_amountDD.SelectedItem as VellaRio.eMedAppData.Classes.GyncAmountMaster;
                _gync.AmountMasterId = amount.Id;

                VellaRio.eMedAppData.Classes.GyncDysmenorrheaMaster dys  = m_dysmenorrheaDD.SelectedItem as VellaRio.eMedAppData.Classes.GyncDysmenorrheaMaster;
                _gync.DysmenorrheaId = dys.Id;

                VellaRio.eMedAppData.Classes.GyncAmenorrheaMaster amn = m_amenorrheaDD.SelectedItem as VellaRio.eMedAppData.Classes.GyncAmenorrheaMaster;
                _gync.AmenorrheaId = amn.Id;
                // The decimal Value goes through its string form to an int; for example, 3 becomes
                // "3" and then 3.
                _gync.gravida = int.Parse(m_gravitaNB.Value.ToString());
                _gync.parity = int.Parse(m_parityNB.Value.ToString());
                _gync.abortionspontenous = int.Parse(m_abortionNB.Value.ToString());
                _gync.abortionmtp = int.Parse(m_abortionMPTNB.Value.ToString());
                _gync.stillbirth = int.Parse(m_stillBirthNB.Value.ToString());
                _gync.livingchildren = int.Parse(m_livingChildrenNB.Value.ToString());

                // An Id that is null, empty or "0" means the record is not stored yet. The id
                // returned by the insert is kept, so a second click on save runs an update instead
                // of inserting again.
                if(String.IsNullOrEmpty(_gync.Id) || _gync.Id == "0")
                {
                    string insSql = _gync.GetInsertString();
                    _gync.Id = DBContext.RunInsert(insSql);
                }
                else
                {
                    DBContext.RunUpdate(_gync.GetUpdateString());
                }
                ShowMessage("Gynec details saved");
            }
            catch(Exception ex)
            {
                // Any failure, whether validation, a missing selection or a database error, is
                // shown as a message box and not rethrown.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void HandleOnKnownChecked(object sender, EventArgs e)
        {
            // The date can be edited only while "Not Known" is unchecked.
            m_menstDate.Enabled = !m_menstKnownCB.Checked;
        }
    }
}
