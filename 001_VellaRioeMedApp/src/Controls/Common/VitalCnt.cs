/*
 * Edits the personal-habit and exercise fields of a PatientMaster through eight drop-down lists
 * and one text box. Init must run first: it gives each list an Id -1 placeholder followed by the
 * helper's entries. Assigning PatientMaster then selects the items whose Ids match the record's
 * fields. Reading PatientMaster writes the current selections and text back onto that same record,
 * so the object is updated in place on every read.
 */
using System;
using System.Windows.Forms;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.syreToServiceBroker;

namespace VellaRio.eMedApp.Controls.Common
{
    public partial class VitalCnt : UserControl
    {
        #region data members
        /// <summary>
        /// Record being edited; null turns both loading and saving into no-ops.
        /// </summary>
        private PatientMaster _patientMaster = null;
        #endregion

        #region construction
        public VitalCnt()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Assigning PatientMaster only selects items already in the lists, so this must run before
        /// that assignment. Each list gets the placeholder at index 0, then the helper's entries,
        /// and index 0 is selected, so every combo box has a selection for Save to read. Clearing
        /// first means a repeated call starts each list again from a single placeholder.
        /// </summary>
        public void Init()
        {
            DropDownHelper dh = new DropDownHelper();

            Tobacco tobaccoObj = new Tobacco();
            tobaccoObj.Id = -1;
            tobaccoObj.Name = "--select tobacco--";
            m_tobaccoChewCB.Items.Clear();
            m_tobaccoChewCB.Items.Add(tobaccoObj);
            dh.FillTobacco(m_tobaccoChewCB, "");
            m_tobaccoChewCB.SelectedIndex = 0;

            Alcohol alcoholObj = new Alcohol();
            alcoholObj.Id = -1;
            alcoholObj.Name = "--select alcohol--";
            m_alcohalIngCB.Items.Clear();
            m_alcohalIngCB.Items.Add(alcoholObj);
            dh.FillAlcohol(m_alcohalIngCB, "");
            m_alcohalIngCB.SelectedIndex = 0;

            Smoking smokingObj = new Smoking();
            smokingObj.Id = -1;
            smokingObj.Name = "--select smoking--";
            m_smokingCB.Items.Clear();
            m_smokingCB.Items.Add(smokingObj);
            dh.FillSmoking(m_smokingCB, "");
            m_smokingCB.SelectedIndex = 0;

            Diet dietObj = new Diet();
            dietObj.Id = -1;
            dietObj.Name = "--select diet--";
            m_dietCB.Items.Clear();
            m_dietCB.Items.Add(dietObj);
            dh.FillDiet(m_dietCB, "");
            m_dietCB.SelectedIndex = 0;

            Exercise exObj = new Exercise();
            exObj.Id = -1;
            exObj.Name = "--select exercise--";
            m_exercise1CB.Items.Clear();
            m_exercise1CB.Items.Add(exObj);
            dh.FillExercise(m_exercise1CB, "");
            m_exercise1CB.SelectedIndex = 0;

            // A new Exercise object is made for the second list instead of reusing the first, so
            // each combo box holds its own placeholder item.
            exObj = new Exercise();
            exObj.Id = -1;
            exObj.Name = "--select exercise--";
            m_exercise2CB.Items.Clear();
            m_exercise2CB.Items.Add(exObj);
            dh.FillExercise(m_exercise2CB, "");
            m_exercise2CB.SelectedIndex = 0;

            Exercisetype exTypeObj = new Exercisetype();
            exTypeObj.Id = -1;
            exTypeObj.Name = "--select frequency--";
            m_exerciseType1CB.Items.Clear();
            m_exerciseType1CB.Items.Add(exTypeObj);
            dh.FillExerciseType(m_exerciseType1CB, "");
            m_exerciseType1CB.SelectedIndex = 0;

            exTypeObj = new Exercisetype();
            exTypeObj.Id = -1;
            exTypeObj.Name = "--select frequency--";
            m_exerciseType2CB.Items.Clear();
            m_exerciseType2CB.Items.Add(exTypeObj);
            dh.FillExerciseType(m_exerciseType2CB, "");
            m_exerciseType2CB.SelectedIndex = 0;
        }
        #endregion

        #region properties
        public PatientMaster PatientMaster
        {
            get
            {
                // Saving before returning means the caller gets the values currently on screen,
                // and the held object is changed by every read.
                Save();
                return _patientMaster;
            }
            set
            {
                // Assigning the same reference again is ignored, so it does not reload the record
                // over unsaved edits; for example, re-setting the current patient after changing
                // Diet keeps the new Diet choice.
                if (value == _patientMaster)
                    return;
                _patientMaster = value;
                LoadPatientMaster();
            }
        }
        #endregion

        #region helpers
        /// <summary>
        /// In each list, selects the first item whose Id equals the matching field of the record.
        /// When nothing matches, that combo box keeps whatever it showed before, so a choice made
        /// for an earlier patient can stay visible. A record holding -1 selects the placeholder.
        /// </summary>
        private void LoadPatientMaster()
        {
            if (_patientMaster == null)
                return;

            foreach (Alcohol alcohol in m_alcohalIngCB.Items)
            {
                if (alcohol.Id == _patientMaster.p_alcohol)
                {
                    m_alcohalIngCB.SelectedItem = alcohol;
                    break;
                }
            }

            foreach (Tobacco tobacco in m_tobaccoChewCB.Items)
            {
                if (tobacco.Id == _patientMaster.p_tobacco)
                {
                    m_tobaccoChewCB.SelectedItem = tobacco;
                    break;
                }
            }

            foreach (Smoking sm in m_smokingCB.Items)
            {
                if (sm.Id == _patientMaster.p_smoking)
                {
                    m_smokingCB.SelectedItem = sm;
                    break;
                }
            }

            foreach (Diet diet in m_dietCB.Items)
            {
                if (diet.Id == _patientMaster.p_diet)
                {
                    m_dietCB.SelectedItem = diet;
                    break;
                }
            }

            foreach (Exercise exObj in m_exercise1CB.Items)
            {
                if (exObj.Id == _patientMaster.p_exercise1)
                {
                    m_exercise1CB.SelectedItem = exObj;
                    break;
                }
            }

            foreach (Exercise exObj in m_exercise2CB.Items)
            {
                if (exObj.Id == _patientMaster.p_exercise2)
                {
                    m_exercise2CB.SelectedItem = exObj;
                    break;
                }
            }

            foreach (Exercisetype exObj in m_exerciseType1CB.Items)
            {
                if (exObj.Id == _patientMaster.p_exercisetype1)
                {
                    m_exerciseType1CB.SelectedItem = exObj;
                    break;
                }
            }

            foreach (Exercisetype exObj in m_exerciseType2CB.Items)
            {
                if (exObj.Id == _patientMaster.p_exercisetype2)
                {
                    m_exerciseType2CB.SelectedItem = exObj;
                    break;
                }
            }

            m_otherAddTB.Text = _patientMaster.p_otheraddiction;
        }

        private void Save()
        {
            // Every as cast below expects a selected item of that list's type; Init's
            // SelectedIndex = 0 gives each list one.
            if (_patientMaster == null)
                return;

            Alcohol alcoholObj = m_alcohalIngCB.SelectedItem as Alcohol;
            // A list left on its placeholder stores -1; for example, an untouched smoking list
            // gives p_smoking = -1.
            _patientMaster.p_alcohol = alcoholObj.Id;

            Tobacco tobaccoObj = m_tobaccoChewCB.SelectedItem as Tobacco;
            _patientMaster.p_tobacco = tobaccoObj.Id;

            Diet dietObj = m_dietCB.SelectedItem as Diet;
            _patientMaster.p_diet = dietObj.Id;

            Smoking smObj = m_smokingCB.SelectedItem as Smoking;
            _patientMaster.p_smoking = smObj.Id;


            Exercise exObj = m_exercise1CB.SelectedItem as Exercise;
            _patientMaster.p_exercise1 = exObj.Id;

            exObj = m_exercise2CB.SelectedItem as Exercise;
            _patientMaster.p_exercise2 = exObj.Id;

            Exercisetype eType = m_exerciseType1CB.SelectedItem as Exercisetype;
            _patientMaster.p_exercisetype1 = eType.Id;

            eType = m_exerciseType2CB.SelectedItem as Exercisetype;
            _patientMaster.p_exercisetype2 = eType.Id;

            // The free text is trimmed when saved, so "  none " is stored as "none"; loading puts
            // the stored string back into the box as it is.
            _patientMaster.p_otheraddiction = m_otherAddTB.Text.Trim();
        }
        #endregion
    }
}
