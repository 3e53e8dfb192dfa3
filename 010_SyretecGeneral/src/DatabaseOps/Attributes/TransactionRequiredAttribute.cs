using System;

namespace Syretec.General.DatabaseOps.Attributes
{
    /// <summary>
    /// Marks a request data class whose operation writes several rows that must be stored in one
    /// transaction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class TransactionRequiredAttribute : Attribute
    {
    }
}
