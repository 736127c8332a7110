/*
 * Four-level catalogue: SurgerySubGroup, SurgerySubSubGroup and Surgery each point one level up
 * through an int id (SurgeryGroupId, SurgerySubGroupId, SurgerySubSubGroupId). There are no
 * navigation properties, so walking the tree means joining on these ids. Each level carries its
 * own Code, Name and DisplayOrder for sorting its rows. The parent ids are non-nullable, so a row
 * created without setting one holds 0.
 */
namespace VellaRio.eMedDB.Model
{
    public class Surgery
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgerySubSubGroupId { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class SurgeryGroup
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class SurgerySubGroup
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgeryGroupId { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class SurgerySubSubGroup
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int SurgerySubGroupId { get; set; }
        public int DisplayOrder { get; set; }
    }
}
