/*
 * Comment text with its comment_type; ToString returns comment1, so list controls show the text.
 */
namespace VellaRio.eMedDB.Model
{
    public partial class Comment
    {
        public int Id { get; set; }
        public string comment1 { get; set; }
        public string comment_type { get; set; }
        public override string ToString() { return comment1; }
    }
}
