using System;

namespace VellaRio.eMedDB
{
    /// <summary>
    /// Names the table of an EMedBase class; EMedBase itself takes the class name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
