#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Messages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.Client.UserMessages;
using Syretec.Client.UserRequests;
using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Resources;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserData;
using DB = Syretec.DocMgmt.Client.Db;
using UM = Syretec.Client.UserMessages;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Command that deletes a category on the server by its ID. DeleteFinal is a separate command
    /// for removing a category permanently.
    /// </summary>
    public class Delete : AppCmdServerEntityExisting<ICategoryViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="Delete" /> class. </summary>
        /// <param name="viewModel">The view model for bindings.</param>
        ///     <param name="entitySource"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="closeWindowOnSuccess"> Close user interface on success after com-mand execution.</param>
        public Delete( IViewModel viewModel, object entitySource, string entitySourcePath, bool closeWindowOnSuccess )
            : base( viewModel, commandData, DocMgmtCommandIDs.CATEGORY_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess, false, false )
        {
        }

        /// <summary>
        /// Determines whether command is available.
        /// </summary>
        /// <returns> Command is available.</returns>
        protected override bool GetIsAvailable()
        {
            // The availability check adds no condition of its own.
            if (!base.GetIsAvailable())
                return false;

            // Available whenever the base class allows it.
            return true;
        }

        /// <summary> Delete entity of view model using web service. </summary>
        /// <param name="evt"> Event log entry for tracing the method call.</param>
        protected override async Task ExecuteCommandAsync( ApplicationEvent evt )
        {
            // Only the ID is sent and no row version.
            EntityDeleteData param;

            // A failed result is turned into an exception, so the base class sees the failure
            // instead of treating the delete as done.
            param = new EntityDeleteData( SCEntity.ID );
            ( await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<IEntityDeleteData> p ) => um.DeleteCategory( p ), param ) ).Result.ThrowExceptionOnFailed();
        }

        #region Properties

        /// <summary>
        /// Uses the delete verb and the delete progress and done messages.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData( "CategoryDelete",
                                                                                          new CmdVerbDelete(),
                                                                                          new CmdCategoryDeleteName(),
                                                                                          new CmdCategoryDeleteDescription(),
                                                                                          new CmdDeleteInProgress(),
                                                                                          new CmdDeleteDone() );

        #endregion

        #region Original Message Resources

        /// <summary>
        /// De: Kategorie löschen
        /// En: Delete category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kategorie löschen" )]
        [UserMessageInfoEnAttribute( "Delete category" )]
        public sealed class CmdCategoryDeleteName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCategoryDeleteName() { }
        }

        /// <summary>
        /// De: Löscht die gewählte Kategorie
        /// En: Deletes the selected category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Löscht die Kategorie" )]
        [UserMessageInfoEnAttribute( "Deletes the category" )]
        public sealed class CmdCategoryDeleteDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCategoryDeleteDescription() { }
        }
        #endregion
    } // class
} // Namespace
