/*
 * Data class for a query raised on a visit. QueryDate is required, while AnswerDate and
 * CompleteDate are nullable and sit beside the IsAnswered and IsComplete flags, with free-text
 * question, answer and notes.
 */
using System;

namespace VellaRio.eMedDB.Model
{
    public partial class PendingQuery
    {
        public long Id { get; set; }
        public long VisitId { get; set; }
        public System.DateTime QueryDate { get; set; }
        public Nullable<System.DateTime> AnswerDate { get; set; }
        public bool IsAnswered { get; set; }
        public bool IsComplete { get; set; }
        public Nullable<System.DateTime> CompleteDate { get; set; }
        public string Query1 { get; set; }
        public string Answer1 { get; set; }
        public string Notes { get; set; }
    }
}
