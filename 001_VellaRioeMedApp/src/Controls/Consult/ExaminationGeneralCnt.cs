/*
 * A consult-screen control that loads the general-examination fields of the inherited ConsultFile
 * into its inputs, keeps the derived BSA and BMI boxes and the height-conversion label current,
 * and writes the edited values back. Init fills every drop-down first and then copies the stored
 * numbers into the numeric boxes. Any change to height, weight or height unit reruns CalculateBSA
 * and then CalculateBMI. Saving reloads the row by Id, overwrites it from the controls, runs the
 * update and hands the new record up to an enclosing ConsultMainCtr.
 */
using VellaRio.eMedAppData;
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedAppData.Helpers;
using VellaRio.eMedAppData.Interfaces;
using System;
using System.Windows.Forms;

namespace VellaRio.eMedApp.Controls.Consult
{
    public partial class ExaminationGeneralCnt : ConsultControlBase, IeMedControl
    {
        #region Variables

        /// <summary>
        /// Holds the control that hosts this one; saving walks up from here to find the main
        /// consult control.
        /// </summary>
        private System.Windows.Forms.UserControl _parent;

        #endregion Variables

        #region Constructors

        public ExaminationGeneralCnt()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public System.Windows.Forms.UserControl ParentControl
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Call this before the user edits anything, because it builds the drop-downs that
        /// CalculateBSA, CalculateBMI and the save handler read.
        /// </summary>
        public void Init()
        {
            FillDD();
            // The label is cleared first because the value assignments below can rewrite it right
            // away.
            m_heightTranslation.Text = "";
            // Assigning Value raises ValueChanged, so each assignment to height or weight reruns
            // the BSA and BMI calculations with whatever the other box holds at that moment. A
            // stored value above a box's Maximum, which is 1000 here, 300 for systolic pressure
            // and the default of 100 for oxygen, makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            m_heightNB.Value = (decimal)ConsultFile.Height;
            m_weightNB.Value = (decimal)ConsultFile.Weight;
            m_pulseNB.Value = (decimal)ConsultFile.Pulse;
            m_respirationNB.Value = (decimal)ConsultFile.Respiration;
            m_bpSysNB.Value = (decimal)ConsultFile.SystolicBP;
            m_bpDiaNB.Value = (decimal)ConsultFile.DiastolicBP;            
            m_oxyNB.Value = (decimal)ConsultFile.OxygenSaturationPercentage;
            m_otherTB.Text = ConsultFile.Consult_other;

        }

        /// <summary>
        /// Each list is cleared before it is filled, so calling Init again does not duplicate
        /// items. The helper gets the stored id as a string for the preselected entry.
        /// </summary>
        private void FillDD()
        {
            ExaminationDropDownHelper eddh = new ExaminationDropDownHelper();

            this.m_heightUnitDD.Items.Clear();
            eddh.FillHeightUnitMaster(this.m_heightUnitDD,ConsultFile.HeightUnitId.ToString());

            this.m_tempDD.Items.Clear();
            eddh.FillBodyTempratureMaster(this.m_tempDD,ConsultFile.BodyTempId.ToString());

            this.m_pallorDD.Items.Clear();
            eddh.FillPallorMaster(this.m_pallorDD,ConsultFile.PallorId.ToString());

            this.m_icterusDD.Items.Clear();
            eddh.FillIcterusMaster(this.m_icterusDD,ConsultFile.IicterusId.ToString());

            this.m_edemaDD.Items.Clear();
            eddh.FillEdemaMaster(this.m_edemaDD,ConsultFile.EdemaId.ToString());

            this.m_cyanosisDD.Items.Clear();
            // Only cyanosis and lymphadenopathy get a "--select--" placeholder item ahead of their
            // master rows.
            CyanosisMaster defaultcyanosismaster = new CyanosisMaster();
            defaultcyanosismaster.Name = "--select--";
            this.m_cyanosisDD.Items.Add(defaultcyanosismaster);
            eddh.FillCyanosisMaster(this.m_cyanosisDD,ConsultFile.CynosisId.ToString());

            this.m_clubbingDD.Items.Clear();
            eddh.FillClubbingMaster(this.m_clubbingDD,ConsultFile.ClubbingId.ToString());

            this.m_lymphadenopahyDD.Items.Clear();
            LymphadenopathyMaster defaltlymphadenopathymaster = new LymphadenopathyMaster();
            defaltlymphadenopathymaster.Name = "--select--";
            this.m_lymphadenopahyDD.Items.Add(defaltlymphadenopathymaster);
            eddh.FillLymphadenopathyMaster(m_lymphadenopahyDD,ConsultFile.LymphademopathyId.ToString());
        }

        /// <summary>
        /// BMI is weight in kg divided by the square of height in metres. For example, 170 cm and
        /// 70 kg give 70 / (1.7 × 1.7) ≈ 24.2215. With no unit selected, the null dereference is
        /// caught and the box shows 0. With a height of 0 the double result is infinite, the
        /// decimal cast throws, and the box again shows 0.
        /// </summary>
        private void CalculateBMI()
        {
            try
            {
                double weight = (double)this.m_weightNB.Value;
                double height = (double)this.m_heightNB.Value;
                var heightunit = this.m_heightUnitDD.SelectedItem as HeightUnitMaster;
                // Any unit whose name contains "inch", in any letter case, is treated as inches
                // and converted. Every other unit is taken as centimetres.
                if(heightunit.Name.ToLower().Contains("inch"))
                {
                    height = ConvertToCm(height);
                }

                height /= 100.0;

                this.m_bmiNB.Value = (decimal)(weight / (height * height));
            }
            catch
            {
                this.m_bmiNB.Value = 0;
            }
        }

        /// <summary>
        /// BSA is the square root of (kg × cm) / 3600. For example, 70 kg and 170 cm give √(11900 /
        /// 3600) ≈ 1.8181. This method also shows the height in the other unit, so the label
        /// changes with every recalculation. If an exception is thrown before that point, the label
        /// is left as it was.
        /// </summary>
        private void CalculateBSA()
        {
            try
            {
                double weight = (double)m_weightNB.Value;
                double height = (double)m_heightNB.Value;
                var heightunit = m_heightUnitDD.SelectedItem as HeightUnitMaster;
                if (heightunit.Name.ToLower().Contains("inch"))
                {
                    height = ConvertToCm(height);
                    m_heightTranslation.Text = height.ToString() + " cm";
                }
                else
                {
                    // Uses a factor of 0.39, so 170 cm is shown as 66.3 inch.
                    double inch = ConvertToInch(height); 
                    m_heightTranslation.Text = inch.ToString() + " inch";
                }

                this.m_bsaNB.Value = (decimal)Math.Pow(((weight * height) / 3600.0), 0.5);

            }
            catch { this.m_bsaNB.Value = 0; }
        }

        private double ConvertToCm(double inch)
        {
            return inch * (2.54);
        }


        private double ConvertToInch(double cm)
        {
            return cm * (0.39);
        }
        #endregion Methods

        #region Event Handlers

        private void HandleHeightUnitChanged(object sender, EventArgs e)
        {
            this.CalculateBSA();
            this.CalculateBMI();
        }

        private void HandleHeightChanged(object sender, EventArgs e)
        {
            this.CalculateBSA();
            this.CalculateBMI();
        }

        private void HandleWeightChanged(object sender, EventArgs e)
        {
            this.CalculateBSA();
            this.CalculateBMI();
        }

        /// <summary>
        /// Lets outside code trigger the same save path as the button. The handler ignores sender
        /// and e, so passing nulls is fine.
        /// </summary>
        public void SaveExamGeneral()
        {
            HandleSaveButtonClick(null, null);
        }

        private void HandleSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The record is re-read from the database so that columns this control does not
                // edit are kept in the update.
                ConsultFile cf = new ConsultFile();


                string sql = "select * from ConsultFile where Id=" + this.ConsultFile.Id;
                using (DomainAPIBase domapi = new DomainAPIBase())
                {
                    cf = domapi.GetBySql(cf, sql) as ConsultFile;
                }

                cf.Weight = (double)m_weightNB.Value;
                cf.Height = (double)m_heightNB.Value;
                var heightunit = this.m_heightUnitDD.SelectedItem as HeightUnitMaster;
                // With no height unit chosen, the method returns without saving and without a
                // message.
                if(heightunit == null)
                {
                    
                    return;
                }
                cf.HeightUnitId = heightunit.Id;
                // The remaining SelectedItem casts are not null-checked. An empty selection throws
                // NullReferenceException, which the catch below reports in a message box.
                var bodytempmaster = this.m_tempDD.SelectedItem as BodyTempratureMaster;
                cf.BodyTempId = bodytempmaster.Id;
                cf.Pulse = (int)m_pulseNB.Value;
                cf.Respiration = (int)m_respirationNB.Value;
                cf.SystolicBP = (int)m_bpSysNB.Value;
                cf.DiastolicBP = (int)m_bpDiaNB.Value;
                var pallormaster = this.m_pallorDD.SelectedItem as PallorMaster;
                cf.PallorId = pallormaster.Id;
                var edemamaster = this.m_edemaDD.SelectedItem as EdemaMaster;
                cf.EdemaId = edemamaster.Id;
                var cyanosismaster = this.m_cyanosisDD.SelectedItem as CyanosisMaster;
                cf.CynosisId = cyanosismaster.Id;
                var  icterusmaster = this.m_icterusDD.SelectedItem as IcterusMaster;
                cf.IicterusId = icterusmaster.Id;
                var clubbingmaster = this.m_clubbingDD.SelectedItem as ClubbingMaster;
                cf.ClubbingId = clubbingmaster.Id;
                var lymphademopathymaster = this.m_lymphadenopahyDD.SelectedItem as LymphadenopathyMaster;
                cf.LymphademopathyId = lymphademopathymaster.Id;
                cf.OxygenSaturationPercentage = (double)m_oxyNB.Value;
                cf.Consult_other = m_otherTB.Text;
                // The Id is set again from the control's own record before the update string is
                // built.
                cf.Id = this.ConsultFile.Id;

                DBContext.RunUpdate(cf.GetUpdateString());

                // The fresh record reaches ConsultMainCtr only when this control's parent is an
                // ExaminationCtr whose own parent is a ConsultMainCtr. In every other case the
                // data is still saved, but no parent is updated.
                if (this.ParentControl != null)
                {
                    if (this.ParentControl is ExaminationCtr)
                    {
                        ExaminationCtr parent = this.ParentControl as ExaminationCtr;
                        if (parent.ParentControl is ConsultMainCtr)
                        {
                            ConsultMainCtr mainctr = parent.ParentControl as ConsultMainCtr;
                            mainctr.ConsultFile = cf;
                        }

                    }
                }
                eMedContext.GetContext().MainForm.WriteMessage("Examination general details saved");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "could not save examination");
            }
        }
        #endregion Event Handlers
    }
}
