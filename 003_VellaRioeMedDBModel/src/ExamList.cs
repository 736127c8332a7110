/*
 * Holds one exam line under an exam type, with its description, result text, a pairing flag, an
 * optional print order and four left and right cell strings.
 */
namespace VellaRio.eMedDB.Model
{
    using System;
    
    public partial class ExamList
    {
        public long Id { get; set; }
        public long ExamTypeId { get; set; }
        public string Exam_Desc { get; set; }
        public string Exam_Result { get; set; }
        public bool Inpair { get; set; }
        public Nullable<int> PRINTORD { get; set; }
        public string Right_Report_Cell { get; set; }
        public string Right_Entry_Cell { get; set; }
        public string Left_Entry_Cell { get; set; }
        public string Left_Report_Cell { get; set; }
    }
}
