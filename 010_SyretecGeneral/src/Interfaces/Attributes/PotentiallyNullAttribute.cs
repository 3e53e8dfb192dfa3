using System;

namespace Syretec.General.Interfaces.Attributes
{
    /// <summary>
    /// Marks a property whose value may be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = true)]
    public sealed class PotentiallyNullAttribute : Attribute
    {
    }
}
