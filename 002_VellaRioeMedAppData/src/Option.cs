/*
 * A choice with a string Id and a Name; ToString returns Name.
 */
namespace VellaRio.eMedAppData
{
    public class Option
    {
        public Option()
        {}

        public Option(long id)
        {
            // Numeric ids are stored as decimal text, so 42 becomes "42".
            this.Id = id.ToString();
        }

        public Option(int id)
        {
            this.Id = id.ToString();
        }

        public string Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
