using System;

namespace Syretec.General.CommandIDs.AnnotationsProvider
{
    /// <summary>
    /// Describes a section of command IDs: a block of 100 IDs starting at <see cref="BaseID"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class CommandsSectionAttribute : Attribute
    {
        public CommandsSectionAttribute(string name, string description, int baseID)
        {
            Name = name;
            Description = description;
            BaseID = baseID;
        }

        public string Name { get; }

        public string Description { get; }

        public int BaseID { get; }
    }
}
