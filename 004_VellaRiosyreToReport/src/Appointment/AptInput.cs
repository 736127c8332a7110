/*
 * Carries the date range, physician id and facility id that select which appointments an
 * appointment report loads.
 */
using System;

namespace VellaRio.syreToReport.Appointment
{
    public class AptInput
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public long PhysicianId { get; set; }
        public long FacilityId { get; set; }
    }
}
