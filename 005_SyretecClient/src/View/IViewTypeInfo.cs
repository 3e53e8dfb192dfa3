using System;
using Syretec.General.Messages;
using Syretec.General.UAC;

namespace Syretec.Client.View
{
    /// <summary>
    /// Describes a kind of view: the form it stands for in the access control, the size its
    /// window opens with, the command that navigates to it and the texts of that command.
    /// </summary>
    public interface IViewTypeInfo
    {
        /// <summary>
        /// Form of the access control; the user may only open views of allowed forms.
        /// </summary>
        IFormInfo FormInfo { get; }

        /// <summary>
        /// Identifier of the view type, the contract name of its form; view factories are
        /// registered under it.
        /// </summary>
        string ViewTypeID { get; }

        WindowSizeDefinition WindowSize { get; }

        /// <summary>
        /// Name of the command that navigates to the view.
        /// </summary>
        string NavigationCommandName { get; }

        UserMessage Name { get; }

        UserMessage Description { get; }

        /// <summary>
        /// Type of the parameter the view is opened with.
        /// </summary>
        Type ParameterType { get; }
    }
}
