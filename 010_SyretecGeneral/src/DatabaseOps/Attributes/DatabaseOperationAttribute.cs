using System;

namespace Syretec.General.DatabaseOps.Attributes
{
    /// <summary>
    /// Names the database operation that a request data class stands for, for example "pPerson_NEW".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class DatabaseOperationAttribute : Attribute
    {
        public DatabaseOperationAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of the database operation.
        /// </summary>
        public string Name { get; }
    }
}
