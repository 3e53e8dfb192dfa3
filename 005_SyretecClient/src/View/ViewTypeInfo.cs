/*
 * Describes a view type whose views are opened with a TParameter: its form info, window size,
 * navigation command name, name and description. ParameterType exposes TParameter at run time, and
 * the type's ID is the contract name of its form info.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.View
{
    /// <summary>
    /// View type whose views are opened with a parameter of type <typeparamref name="TParameter"/>.
    /// </summary>
    public class ViewTypeInfo<TParameter> : IViewTypeInfo
    {
        public ViewTypeInfo(IFormInfo formInfo, WindowSizeDefinition windowSize, string navigationCommandName, UserMessage name, UserMessage description)
        {
            FormInfo = formInfo ?? throw new ArgumentNullException(nameof(formInfo));
            WindowSize = windowSize ?? throw new ArgumentNullException(nameof(windowSize));
            // Navigation command name, name and description may be null; only form info and window
            // size are required.
            NavigationCommandName = navigationCommandName;
            Name = name;
            Description = description;
        }

        public IFormInfo FormInfo { get; }

        /// <summary>
        /// Read from FormInfo on each access, not stored here.
        /// </summary>
        public string ViewTypeID => FormInfo.ContractName;

        public WindowSizeDefinition WindowSize { get; }

        public string NavigationCommandName { get; }

        public UserMessage Name { get; }

        public UserMessage Description { get; }

        public Type ParameterType => typeof(TParameter);

        public override string ToString() => ViewTypeID + " " + NavigationCommandName;
    }
}
