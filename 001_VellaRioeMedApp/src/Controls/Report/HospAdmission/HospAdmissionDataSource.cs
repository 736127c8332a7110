/*
 * Gathers the data for a hospital admission report. Populate loads the visit through the base
 * class, then the hospital row, its room classes, and its address, city, state, country and
 * contact. The properties then format that data for display. Populate must run first, because
 * HospitalAddress dereferences the address, city, state and country fields without null checks.
 * Each step of the address chain falls back to an empty entity, so the getter sees empty names
 * rather than null objects.
 */
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VellaRio.eMedApp.Controls.Report.HospAdmission
{
    /// <summary>
    /// One row of the bed-class table; Charge and Deposit hold the price per day and the deposit,
    /// already turned into text with default ToString formatting.
    /// </summary>
    public class BedClassDisplay
    {
        public long ID { get; set; }
        public string Class { get; set; }

        public string Charge { get; set; }

        public string Deposit { get; set; }
    }

    public class HospAdmissionDataSource : VellaRio.syreToReport.ReportSource.DataSourceBase
    {

        /// <summary>
        /// Filled by Populate and never cleared, so a second Populate call appends a second copy of
        /// every room class.
        /// </summary>
        private List<BedClassDisplay> _beds = new List<BedClassDisplay>();

        public List<BedClassDisplay> BedClass
        {
            get
            {
                return _beds;
            }
        }
        private VellaRio.eMedDB.Model.Hospital _labDetails;

        public string HospitalAddress
        {
            get
            {
                // Two fixed heading lines come first, then both address lines, then city, ZIP and
                // the trimmed state on one line; a null city name concatenates as empty text.
                string dsp = "Medical Officer on Duty" + Environment.NewLine + "Inpatient Admissions Office" + Environment.NewLine;
                dsp = dsp + _clinicAddress.Address1;
                dsp = dsp + Environment.NewLine + _clinicAddress.Address2;
                dsp = dsp + Environment.NewLine + _clinicCity.Name + ", " + _clinicAddress.ZIP + ", " + (_clinicState.Name ?? "").Trim();
                // The country line is added for any name other than India, compared after trimming
                // and lowercasing, so " India " is also left out; an empty country name still adds
                // a blank line.
                if ((_clinicCountry.Name ?? "").Trim().ToLower() != "india")
                {
                    dsp = dsp + Environment.NewLine + (_clinicCountry.Name ?? "").Trim();
                }
                if (_contact != null)
                {
                    // The phone line is added only when the first office number has text; a
                    // missing STD code leaves it out.
                    if (!string.IsNullOrWhiteSpace(_contact.OffTelephone1))
                    {
                        dsp = dsp + Environment.NewLine + Environment.NewLine + "Telephone: " + (_contact.OffStdCode ?? "").Trim() + " " + _contact.OffTelephone1.Trim();
                    }

                }
                dsp += Environment.NewLine;
                return dsp;
            }
        }

        public string PatientName
        {
            get
            {
                return this.PatientTitle + " " + this.Patient.p_firstName + " " + this.Patient.p_middlename + " " + this.Patient.p_lastname;
            }
        }


        private Address _clinicAddress;
        private State _clinicState;
        private CityMaster _clinicCity;
        private Country _clinicCountry;

        private PersonContact _contact;

        public void Populate(long visitId, long hospNo)
        {
            using (eMedDBContext db = new eMedDBContext())
            {
                eMedEntities DB = db.DB;

                this.Populate(db, visitId);

                _labDetails = DB.Hospitals.Where(i => i.Id == hospNo).FirstOrDefault();

                // Only this hospital's room classes are taken, ordered by DisplayOrder, which sets
                // the row order of BedClass.
                var classType  = DB.HospitalRoomClasses.Where(x => x.HospitalId == hospNo).OrderBy(x => x.DisplayOrder).ToList();


                foreach (HospitalRoomClass item in classType)
                {
                    BedClassDisplay rm = new BedClassDisplay();
                    rm.Charge = item.PricePerDay.ToString();
                    rm.Class = item.ClassName;
                    rm.Deposit = item.Deposit.ToString();
                    rm.ID = item.Id;
                    _beds.Add(rm);
                }

                try
                {
                    // If no hospital matched, reading _labDetails.AddressId throws and the catch
                    // substitutes an empty Address; so does an address id that matches no row.
                    _clinicAddress = DB.Addresses.Where(i => i.Id == _labDetails.AddressId).FirstOrDefault() ?? new Address();
                }
                catch (Exception ex)
                {
                    _clinicAddress = new Address();
                }
                try
                {
                    // The city, state and country lookups all read ids from _clinicAddress, so it
                    // must be set first; each one substitutes an empty entity when no row matches
                    // or the query throws.
                    _clinicCity = DB.CityMasters.Where(i => i.Id == _clinicAddress.CityId).FirstOrDefault();
                    if (_clinicCity == null)
                    {
                        _clinicCity = new CityMaster();
                    }
                }
                catch (Exception ex)
                {
                    _clinicCity = new CityMaster();
                }
                try
                {
                    _clinicState = DB.States.Where(i => i.Id == _clinicAddress.StateId).FirstOrDefault();
                    if (_clinicState == null)
                    {
                        _clinicState = new State();
                    }
                }
                catch (Exception ex)
                {
                    _clinicState = new State();
                }
                try
                {
                    _clinicCountry = DB.Countries.Where(i => i.Id == _clinicAddress.CountryId).FirstOrDefault();
                    if (_clinicCountry == null)
                    {
                        _clinicCountry = new Country();
                    }
                }
                catch (Exception ex)
                {
                    _clinicCountry = new Country();
                }
                // There is no fallback here: _contact stays null when no contact row matches, and
                // HospitalAddress then leaves out the telephone line.
                _contact = DB.PersonContacts.Where(i => i.Id == _labDetails.ContactId).FirstOrDefault();
            }
            // Runs after the using block has disposed the database context.
            this.BuildDiagnosis(visitId);
        }
    }
}
