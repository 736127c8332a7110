/*
 * Names one generic, with an optional drug group id and an attached document name.
 */
namespace VellaRio.eMedDB.Model
{
    using System;

    public partial class GenericMaster
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public Nullable<int> DrugGroupId { get; set; }
        public string AttachDocname { get; set; }
    }
}
