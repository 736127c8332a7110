/*
 * Lists a patient's consults and creates the next one. The constructor fixes the patient id.
 * GetVisits reads that patient's ConsultFiles newest first in its own short-lived eMedDBContext.
 * CreateVisit uses that list for numbering and reads the patient through PatientSearchHelper. In a
 * second context it inserts the consult, copies the Gynec row and vital signs of an earlier
 * consult of the same type when one exists, and then calls Commit.
 */
using VellaRio.eMedAppData.Classes;
using VellaRio.eMedDB;
using VellaRio.eMedDB.Model;
using VellaRio.syreToServiceBroker;
using System;
using System.Collections.Generic;
using System.Linq;
using ConsultFile = VellaRio.eMedDB.Model.ConsultFile;
using Gynec = VellaRio.eMedDB.Model.Gynec;

namespace VellaRio.eMedAppData.Helpers
{
    public class VisitHelper : HelperBase
    {
        /// <summary>
        /// Parsed once in the constructor; every query here filters P_id on it.
        /// </summary>
        private long _patientId;

        /// <summary>
        /// long.Parse throws on null or non-numeric text, so a bad id fails on construction rather
        /// than at query time.
        /// </summary>
        public VisitHelper(string patientId)
        {
            _patientId = long.Parse(patientId);
        }

        /// <summary>
        /// Sorted by Consult_Date descending, so index 0 is the latest visit; an unknown patient
        /// yields an empty list, not null.
        /// </summary>
        public List<ConsultFile> GetVisits()
        {
            List<ConsultFile> list = null;

            using (var ctx = new eMedDBContext())
            {
                list = ctx.DB.ConsultFiles.Where(i => i.P_id == _patientId).OrderByDescending(x => x.Consult_Date).ToList();
            }

            return list;
        }

        /// <summary>
        /// physicianId must parse as a long; physician2Id and physician3Id may be null or "-1" to
        /// leave the second and third physician unset. Returns the saved consult even after its
        /// context has been disposed.
        /// </summary>
        public ConsultFile CreateVisit(int consultTypeId, long facilityId, string physicianId, string physician2Id, string physician3Id)
        {
            var prevVisits = GetVisits();

            ConsultFile newConsult = null;

            if (prevVisits.Count > 0 && prevVisits[0].Consult_Date >= DateTime.Today)
            {
            }

            PatientSearchHelper ps = new PatientSearchHelper();
            var pm = ps.GetPatientMaster(_patientId.ToString());

            if (pm.p_Code == "-1")
            {
            }
            
            using (var ctx = new eMedDBContext())
            {
                newConsult = new ConsultFile();
                newConsult.P_id = _patientId;
                newConsult.Consult_Date = DateTime.Now;
                // Numbering follows the latest visit by date: if that visit has Consult_No 4, the
                // new one gets 5, and a first visit gets 1.
                newConsult.Consult_No = 1;

                if (prevVisits.Count > 0)
                {
                    newConsult.Consult_No += prevVisits[0].Consult_No;
                }

                // Starting values come from the patient master and are overwritten below when an
                // earlier consult of this type exists.
                newConsult.Weight = (decimal)pm.Weight;
                newConsult.Height = (decimal)pm.Height;
                newConsult.HeightUnitId = 2;
                newConsult.ConsultTypeMasterId = consultTypeId;
                newConsult.Respiration = 20;
                newConsult.IsLocked = true;
                newConsult.LastAccessDate = DateTime.Now;
                // The logged-in user's Id is narrowed to int to fit UserId.
                newConsult.UserId = (int)eMedContext.GetContext().SyreToUser.Id;
                newConsult.FacilityId = facilityId;
                newConsult.PhysicianUserId = long.Parse(physicianId);
                if (physician2Id != null && physician2Id != "-1") newConsult.Physician2UserId = long.Parse(physician2Id);
                if (physician3Id != null && physician3Id != "-1") newConsult.Physician3UserId = long.Parse(physician3Id);

                ctx.DB.ConsultFiles.Add(newConsult);
                // The row is saved before the lookup below, so that query sees the new row and
                // must exclude it by Id.
                ctx.DB.SaveChanges();
                
                // Unlike prevVisits, this picks the highest Id among the patient's other consults
                // of the same consultTypeId, whatever their dates.
                var prevConsult = ctx.DB.ConsultFiles.Where(i => i.Id != newConsult.Id 
                                                                && i.P_id == newConsult.P_id 
                                                                && i.ConsultTypeMasterId == consultTypeId)
                                                     .OrderByDescending(x => x.Id)
                                                     .FirstOrDefault();

                if (prevConsult != null)
                {
                    // Only the first Gynec row of that consult is copied, with ConsultId switched
                    // to the new consult.
                    var prevGynec = ctx.DB.Gynecs.Where(i => i.ConsultId == prevConsult.Id).FirstOrDefault();

                    if (prevGynec != null)
                    {
                        var gynec = new Gynec()
                        {
                            ConsultId = newConsult.Id,
                            LastMensturalPeriod = prevGynec.LastMensturalPeriod,
                            FlowMasterId = prevGynec.FlowMasterId,
                            CycleLengthId = prevGynec.CycleLengthId,
                            RegularityMasterId = prevGynec.RegularityMasterId,
                            AmountMasterId = prevGynec.AmountMasterId,
                            DysmenorrheaId = prevGynec.DysmenorrheaId,
                            AmenorrheaId = prevGynec.AmenorrheaId,
                            gravida = prevGynec.gravida,
                            parity = prevGynec.parity,
                            abortionmtp = prevGynec.abortionmtp,
                            abortionspontenous = prevGynec.abortionspontenous,
                            stillbirth = prevGynec.stillbirth,
                            livingchildren = prevGynec.livingchildren
                        };

                        ctx.DB.Gynecs.Add(gynec);
                        ctx.DB.SaveChanges();
                    }

                    // These values replace the patient-master defaults on the row already added to
                    // ctx.DB, and the SaveChanges below stores them.
                    newConsult.Weight = prevConsult.Weight;
                    newConsult.Height = prevConsult.Height;
                    newConsult.HeightUnitId = prevConsult.HeightUnitId;
                    newConsult.BodyTempId = prevConsult.BodyTempId;
                    newConsult.Pulse = prevConsult.Pulse;
                    newConsult.Respiration = prevConsult.Respiration;
                    newConsult.SystolicBP = prevConsult.SystolicBP;
                    newConsult.DiastolicBP = prevConsult.DiastolicBP;
                    newConsult.PallorId = prevConsult.PallorId;
                    newConsult.EdemaId = prevConsult.EdemaId;
                    newConsult.CynosisId = prevConsult.CynosisId;
                    newConsult.IicterusId = prevConsult.IicterusId;
                    newConsult.ClubbingId = prevConsult.ClubbingId;
                    newConsult.LymphademopathyId = prevConsult.LymphademopathyId;
                    newConsult.OxygenSaturationPercentage = prevConsult.OxygenSaturationPercentage;
                    newConsult.Consult_other = prevConsult.Consult_other;
                    ctx.DB.SaveChanges();
                }

                // Reached only when every save above has succeeded; an exception leaves the using
                // block without calling Commit.
                ctx.Commit();            
            }

            return newConsult;
        }
    }
}
