/*
 * Serializable exam row tied to an exam type by the string ExamTypeId. It holds a description, a
 * result, an Inpair flag, the print order PRINTORD and four string cell fields for right and left
 * entry and report; ToString returns Exam_Desc.
 */
using System; 

namespace VellaRio.eMedAppData.Classes
{
	
	[Serializable]
	public class ExamList : EMedBase 
	{
		public string Id { get; set; }
		public string ExamTypeId { get; set; }
		public string Exam_Desc { get; set; }
		public string Exam_Result { get; set; }
		public bool Inpair { get; set; }
		public int PRINTORD { get; set; }
		public string Right_Report_Cell { get; set; }
		public string Right_Entry_Cell { get; set; }
		public string Left_Entry_Cell { get; set; }
		public string Left_Report_Cell { get; set; }

        public override EMedBase GetNewInstance()
        {
            return new ExamList();
        }

        public override string ToString()
        {
            return this.Exam_Desc;
        }

    }
}
