using System;
using VellaRio.eMedAppData.Classes;


namespace VellaRio.eMedAppData.Classes
{
	/// <summary>
	/// Task entry; chkyn marks a task as checked and starts false.
	/// </summary>
	[Serializable()]
	public class TODO : EMedBase
	{
        public bool chkyn { get; set; }
        public string TODOText { get; set; }
        public DateTime tododate { get; set; }
        public string T_ID { get; set; }
        public string Task_Type { get; set; }
        public DateTime DueDate { get; set; }
        public string P_ID { get; set; }
        /// <summary>
        /// The time is kept as a string apart from the DateTime fields.
        /// </summary>
        public string ToDoTime { get; set; }
        public string Task_For { get; set; }
        public override EMedBase GetNewInstance()
		{
			return new TODO();
		}
    }
}
