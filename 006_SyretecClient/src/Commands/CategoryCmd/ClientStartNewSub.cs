#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System;
using System.Diagnostics.CodeAnalysis;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Messages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Resources;
using Syretec.General.Trace;
using Syretec.General.UserData;
using UM = Syretec.Client.UserMessages;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Starts a new sub category under the category bound through the category path. The bound
    /// category itself is used as the parent.
    /// </summary>
    public class ClientStartNewSub : ClientStartNewSubBase
    {
        /// <summary> Initializes a new instance of the <see cref="ClientStartNewSub" /> class. </summary>
        /// <param name="viewModel">The view model of bindings.</param>
        ///     <param name="viewModelCategoryPath"> Path of category viewmodel in view model for binding.</param>
        public ClientStartNewSub( IViewModel viewModel, string viewModelCategoryPath )
            : base( viewModel, commandData, viewModelCategoryPath )
        {
        }

        /// <summary>
        /// Gets ID of parent category that the new category shall belong to.
        /// </summary>
        /// <returns> Published ID of parent category.</returns>
        protected override long? GetParentCategoryID()
        {
            // The ID is read before the base resets the same bound category for the new entry, so
            // the parent is the category that was selected. It is null when no category is bound,
            // but the command is then not available.
            return SCCategory?.ID;
        }

        #region Original Properties

        /// <summary>
        /// It shares the name "CategoryNew" with the create command while having its own captions
        /// for the sub category case.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData( "CategoryNew",
                                                                                          new CmdVerbCreate(),
                                                                                          new CmdCategoryClientStartNewSubName(),
                                                                                          new CmdCategoryClientStartNewSubDescription(),
                                                                                          new CmdSaveInProgress(),
                                                                                          new CmdSaveDone() );

        #endregion // Original Properties

        #region Original Message Resources

        /// <summary>
        /// De: Unterkategorie anlegen
        /// En: Create sub category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Neue Unterkategorie anlegen" )]
        [UserMessageInfoEnAttribute( "Create new sub category" )]
        public sealed class CmdCategoryClientStartNewSubName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCategoryClientStartNewSubName() { }
        }

        /// <summary>
        /// De: Legt eine neue untergeordnete Kategorie zu der vorgegebenen Kategorie an
        /// En: Creates a new sub category for the given category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Legt eine neue untergeordnete Kategorie zu der bestehden Kategorie an" )]
        [UserMessageInfoEnAttribute( "Creates a new sub category for the existing category" )]
        public sealed class CmdCategoryClientStartNewSubDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCategoryClientStartNewSubDescription() { }
        }

        #endregion // Original Message Resources
    } // class
} // Namespace
