/*
 * A serializable record with an int Id and two text fields; ToString yields the comment text,
 * which is null until set.
 */
using System;

namespace VellaRio.eMedAppData.Classes
{
    [Serializable]
    public class Comment : EMedBase
    {
        public int Id { get; set; }
        public string comment { get; set; }
        public string comment_type { get; set; }
        public override EMedBase GetNewInstance() { return new Comment(); }
        public override string ToString() { return comment; }
    }
}
