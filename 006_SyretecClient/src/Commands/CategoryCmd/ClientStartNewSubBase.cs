#pragma warning disable IDE0005 // Using directive is unnecessary.
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Database;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Client.Controls;
using Syretec.Client.UserRequests;
using Syretec.Client.UserMessages;
using Syretec.Client.Messages;
using Syretec.Client.StandardControls;
#pragma warning restore IDE0005 // Using directive is unnecessary.

namespace Syretec.Client.Commands.CategoryCmd
{
    /// <summary> Base class for creating a new category based on an existing category. </summary>
    public abstract class ClientStartNewSubBase : AppCmdClientEditCreate
    {
        /// <summary> Gets ID of category the new category shall belong to.
        /// </summary>
        /// <returns> Get ID of the parent category. </returns>
        protected abstract long? GetParentCategoryID();

        /// <summary> Initializes a new instance of the <see cref="ClientStartNewSubBase" /> class. </summary>
        /// <param name="viewModel">The view model for bunding.</param>
        ///     <param name="commandData"> Data of command.</param>
        ///     <param name="viewModelCategoryPath"> Path of category viewmodel in view model for binding.</param>
        public ClientStartNewSubBase( IViewModel viewModel, AppCmdData commandData, string viewModelCategoryPath )
            : base( viewModel, commandData, ViewModelChangeMode.Create, DocMgmtCommandIDs.CATEGORY_NEW, null )
        {
            // Binds the command's category to the view model path, so availability and execution
            // follow the category the view shows.
            AddPropertyBinder( SCCategoryProperty, viewModel, viewModelCategoryPath );
        }

        /// <summary>
        /// Adds the can be executed dependencies.
        /// </summary>
        /// <param name="pathCollector"> Create a subscription for the binding changes on the dependency properties.</param>
        protected override void AddCanBeExecutedDependencies( PathCollector<AppCmdBase> pathCollector )
        {
            // Keeps the dependencies of the base class and adds the category binding to them.
            base.AddCanBeExecutedDependencies( pathCollector );
            // Without this path, availability would not be checked again when the bound category
            // changes.
            pathCollector.AddPath( this, c => c.SCCategory );
        }

        /// <summary>
        /// Determines whether command is available.
        /// </summary>
        /// <returns> Command is available.</returns>
        protected override bool GetIsAvailable()
        {
            // The command is unavailable while no category is bound, because execution works on
            // that category.
            if ( !base.GetIsAvailable() )
                return false;

            // Reads the bound category once, so the check does not call the dependency property
            // twice.
            ICategoryViewModel category = SCCategory;

            if ( category == null )
                return false;

            return true;
        }

        /// <summary> Execute create event action of command. </summary>
        /// <param name="evt"> Event log entry for tracing the method call.</param>
        protected override async Task ExecuteCommandAsync( ApplicationEvent evt )
        {
            // The parent ID must be taken before the reset below. ClientStartNewSub reads it from
            // the category that is about to be reset.
            var parentId = GetParentCategoryID();

            // The same category view model is turned into the new entry, so its old values are
            // cleared first.
            SCCategory.ResetToDefault( evt, false );

            // A new client-side entity ID is assigned so the entry is handled as a new entity
            // before the server creates it.
            await SCCategory.UpdateQueryParameterAsync( evt, UIDataDatabase.CreateNewEntityID() ).ConfigureAwait( true );
            // The new category is given the default tenant of the signed-in user.
            SCCategory.TenantID = Composition.UIData.ServerSession.UserAccessControl.User.DefaultTenantID;
            // The parent ID is set after the reset, so the reset cannot overwrite it. Null makes
            // the new category a top-level category.
            SCCategory.ParentID = parentId;

            // The base class runs last, after the entry has been fully prepared.
            await base.ExecuteCommandAsync( evt ).ConfigureAwait( true );
        }

        #region bindable properties

        /// <summary>
        /// The owner type used to register the dependency properties of this class.
        /// </summary>
        private static readonly Type ThisClass = typeof( ClientStartNewSubBase );

        /// <summary> Dependency property of category. </summary>
        public static readonly DependencyProperty SCCategoryProperty =
            DependencyProperty.Register( nameof( SCCategory ), typeof( ICategoryViewModel ), ThisClass );

        /// <summary>
        /// The category bound from the view model. The command prepares the new entry in this
        /// category.
        /// </summary>
        public ICategoryViewModel SCCategory
        {
            // The value is cast from the dependency property, which is registered as
            // ICategoryViewModel.
            get { return (ICategoryViewModel)GetValue( SCCategoryProperty ); }
            set { SetValue( SCCategoryProperty, value ); }
        }

        #endregion
    } // Class
} // Namespace
