using System;
namespace VellaRio.eMedDB.Model
{
    /// <summary>
    /// Its key is T_ID; the patient link P_ID is nullable, and the time is kept as a string beside
    /// the dates.
    /// </summary>
    public class TODO
    {
        public Nullable<bool> chkyn { get; set; }
        public string TODOText { get; set; }
        public Nullable<System.DateTime> tododate { get; set; }
        public long T_ID { get; set; }
        public string Task_Type { get; set; }
        public Nullable<System.DateTime> DueDate { get; set; }
        public Nullable<long> P_ID { get; set; }
        public string ToDoTime { get; set; }
        public string Task_For { get; set; }

    }
}
