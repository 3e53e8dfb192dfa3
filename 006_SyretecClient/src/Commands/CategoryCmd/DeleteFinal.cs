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
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Resources;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserData;
using UM = Syretec.Client.UserMessages;
using DB = Syretec.DocMgmt.Client.Db;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Command that permanently removes a category, working on the deleted category view model
    /// rather than the normal one.
    /// </summary>
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_CategoryViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="DeleteFinal" /> class. </summary>
        /// <param name="viewModel"> The view model for bindings.</param>
        ///     <param name="entitySource"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="closeViewOnSuccess"> Close user interface on success after execution of command.</param>
        public DeleteFinal( IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess )
            : base( viewModel, commandData, DocMgmtCommandIDs.DEL_CATEGORY_DELETE, entitySource, entitySourcePath, closeViewOnSuccess, false, false )
        {
        }

        /// <summary> Delete entity of view model finally using web service. </summary>
        /// <param name="evt"> Event log entry for tracing the method call.</param>
        protected override async Task ExecuteCommandAsync( ApplicationEvent evt )
        {
            // The data carries a flag, the ID and the entity name ID as text.
            EntityDeleteFinalData param;

            // The entity name ID is sent as a string, so the call takes the entity type as text.
            param = new EntityDeleteFinalData( false, SCEntity.ID, Category.ENTITY_NAME_ID.ToString() );
            ( await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p ) => um.DeleteFinalCategory( p ), param ) ).Result.ThrowExceptionOnFailed();
        }

        #region Properties

        /// <summary>
        /// Uses the delete progress and done messages, the same ones as the normal delete.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData( "CategoryDeleteFinal",
                                                                                          new CmdVerbDelete(),
                                                                                          new CmdCategoryDeleteFinalName(),
                                                                                          new CmdCategoryDeleteFinalDescription(),
                                                                                          new CmdDeleteInProgress(),
                                                                                          new CmdDeleteDone() );

        #endregion

        #region Original Message Resources

        /// <summary>
        /// De: Kategorie endgültig löschen
        /// En: Delete category finally
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kategorie endgültig löschen" )]
        [UserMessageInfoEnAttribute( "Delete category finally" )]
        public sealed class CmdCategoryDeleteFinalName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCategoryDeleteFinalName() { }
        }

        /// <summary>
        /// De: Löscht die gewählte Kategorie endgültig
        /// En: Deletes the selected category finally
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Löscht die Kategorie endgültig" )]
        [UserMessageInfoEnAttribute( "Deletes the category irrevocably" )]
        public sealed class CmdCategoryDeleteFinalDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCategoryDeleteFinalDescription() { }
        }

        #endregion // Original Message Resources

    } // class
} // Namespace
