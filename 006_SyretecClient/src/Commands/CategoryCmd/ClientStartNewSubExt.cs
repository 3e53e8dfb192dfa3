#pragma warning disable IDE0005 // Using directive is unnecessary.
using Microsoft.Extensions.Logging;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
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
using Syretec.General.UserData;
using UM = Syretec.Client.UserMessages;
using DB = Syretec.DocMgmt.Client.Db;
using Syretec.Client.Composition;
using Syretec.DocMgmt.Client.Commands;
using AbstractModels = Syretec.Client.EntityViewModels;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary>
    /// A variant of the sub category command where the parent ID is given as its own bindable
    /// value, rather than taken from the bound category.
    /// </summary>
    public class ClientStartNewSubExt : ClientStartNewSubBase
    {
        /// <summary>
        /// The owner type used to register the parent ID property.
        /// </summary>
        private static readonly Type ThisClass = typeof( ClientStartNewSubExt );
        #region bindable properties

        /// <summary> Dependency property for the ID of parent category. </summary>
        public static readonly DependencyProperty SCParentCategoryIDProperty =
            DependencyProperty.Register( nameof( SCParentCategoryID ), typeof( long? ), ThisClass );

        /// <summary>
        /// The parent ID for the new category. Null creates a category without a parent.
        /// </summary>
        public long? SCParentCategoryID
        {
            // The value is cast from the dependency property, which is registered as long?.
            get { return ( long? )GetValue( SCParentCategoryIDProperty ); }
            set { SetValue( SCParentCategoryIDProperty, value ); }
        }

        #endregion

        /// <summary> Initializes a new instance of the <see cref="ClientStartNewSubExt" /> class. </summary>
        /// <param name="viewModel">The view model for bindings.</param>
        ///     <param name="viewModelCategoryPath">The view model category path.</param>
        public ClientStartNewSubExt( IViewModel viewModel, string viewModelCategoryPath )
            : base( viewModel, commandData, viewModelCategoryPath )
        {
        }

        /// <summary>
        /// Gets ID of parent category that the new category shall belong to.      
        /// </summary>
        /// <returns> Published ID of parent category.</returns>
        protected override long? GetParentCategoryID()
        {
            // This value does not depend on the reset of the bound category, so the parent can
            // differ from the category being edited.
            return SCParentCategoryID;
        }

        #region Original Properties

        /// <summary>
        /// Internal so that ClientStartNewSubExtRef can show the same name and captions.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData( "CategoryNew",
                                                                                           new CmdVerbCreate(),
                                                                                           new CmdCategoryClientStarteCreateSubName(),
                                                                                           new CmdCategoryClientStarteCreateSubDescription(),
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
        public sealed class CmdCategoryClientStarteCreateSubName : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, so the message can be built from its type.
            /// </summary>
            public CmdCategoryClientStarteCreateSubName() { }
        }

        /// <summary>
        /// De: Legt eine neue untergeordnete Kategorie zu der vorgegebenen Kategorie an
        /// En: Creates a new sub category for the given category
        /// </summary>
        [Serializable]
        [UserMessageInfoDeAttribute( "Legt eine neue untergeordnete Kategorie zu der bestehden Kategorie an" )]
        [UserMessageInfoEnAttribute( "Creates a new sub category for the existing category" )]
        public sealed class CmdCategoryClientStarteCreateSubDescription : UserMessage
        {
            /// <summary>
            /// Parameterless constructor, as for the name message.
            /// </summary>
            public CmdCategoryClientStarteCreateSubDescription() { }
        }

        #endregion // Original Message Resources
    } // class
} // Namespace
