using System;

namespace Syretec.General.DatabaseOps.Attributes
{
    /// <summary>
    /// Marks a request data class whose operation also reads from the database.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ReadsDatabaseAttribute : Attribute
    {
    }
}
