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
using UM = Syretec.Client.UserMessages;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// Command that creates a category on the server from the bound entity, including the optional
    /// parent ID.
    /// </summary>
    public class Create : AppCmdServerEntityCreate<ICategoryViewModel>
    {
        /// <summary> Initializes a new instance of the <see cref="Create" /> class. </summary>
        /// <param name="viewModel">The view model for bindings.</param>
        ///     <param name="source"> Source for entity of the command.</param>
        ///     <param name="entitySourcePath"> Source path for entity of the command.</param>
        ///     <param name="viewActionAfter"> Setting action of user interface after command execut-ion.</param>
        public Create( IViewModel viewModel, object source, string entitySourcePath, ViewActionAfterCreate viewActionAfter )
            : base( viewModel, commandData, DocMgmtCommandIDs.CATEGORY_NEW, viewActionAfter, 0, source, entitySourcePath, true, false )
        {
        }

        /// <summary>
        /// Create entity using web service.
        /// </summary>
        /// <param name="evt"> Event log entry for tracing the method call.. </param>
        /// <returns> Server result of create entity action.</returns>
        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync( ApplicationEvent evt )
        {
            // Sends the tenant, parent, name and description. When the parent ID is null, the
            // category is created without a parent.
            CategoryNewData param;

            // The tenant and parent come from the entity. ClientStartNewSubBase fills them in when
            // a new entry is prepared.
            param = new CategoryNewData( SCEntity.TenantID, SCEntity.ParentID, SCEntity.Name, SCEntity.Description );

            // The response is returned to the base class, which handles failure and the created
            // data.
            return await Composition.UIData.ServerSession.CallServiceAsync( evt, ( IDocumentManagementService um, IClientRequest<ICategoryNewData> p ) => um.NewCategory( p ), param );
        }

        /// <summary>
        /// Internal so that ClientStartNewRef can reuse it.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData( "CategoryNew",
                                                                                   new CmdVerbCreate(),
                                                                                   new CmdCategoryCreateName(),
                                                                                   new CmdCategoryCreateDescription(),
                                                                                   new CmdSaveInProgress(),
                                                                                   new CmdSaveDone() );

        #region Original Message Resources

        /// <summary>
        /// De: Kategorie anlegen
        /// En: Category create
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Kategorie anlegen" )]
        [UserMessageInfoEnAttribute( "Create new category" )]
        public sealed class CmdCategoryCreateName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCategoryCreateName() { }
        }

        /// <summary>
        /// De: Legt eine neue Kategorie an
        /// En: Creates a new Category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Legt eine neue Kategorie an" )]
        [UserMessageInfoEnAttribute( "Creates a new category" )]
        public sealed class CmdCategoryCreateDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCategoryCreateDescription() { }
        }

        #endregion Final Message Resources
    } // class
} // Namespace
