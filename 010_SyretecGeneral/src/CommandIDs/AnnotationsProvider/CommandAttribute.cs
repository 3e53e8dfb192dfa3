/*
 * Attaches a description text to a single field, at most once and without inheritance; the text
 * can be read back through Description.
 */
using System;

namespace Syretec.General.CommandIDs.AnnotationsProvider
{
    /// <summary>
    /// Describes a command ID constant.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class CommandAttribute : Attribute
    {
        public CommandAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }
}
