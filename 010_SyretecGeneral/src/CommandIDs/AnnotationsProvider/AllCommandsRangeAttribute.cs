using System;

namespace Syretec.General.CommandIDs.AnnotationsProvider
{
    /// <summary>
    /// Gives the range, for example "10000-30000", within which all command IDs of a class lie.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class AllCommandsRangeAttribute : Attribute
    {
        public AllCommandsRangeAttribute(string range)
        {
            Range = range;
        }

        public string Range { get; }
    }
}
