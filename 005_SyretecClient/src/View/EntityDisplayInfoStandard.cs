using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Info;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of an entity the user works with in views of its own: a list, a view of one
    /// entity as window and as part of another view, and a recycle bin for its deleted entries.
    /// The derived class names the views and creates the commands that change the entity; this
    /// class builds the navigation commands from those names.
    /// </summary>
    public abstract class EntityDisplayInfoStandard : EntityDisplayInfoSimple, IEntityDisplayInfoStandard
    {
        private readonly Lazy<IEntityDisplayInfoDel> delDisplayInfo;

        protected EntityDisplayInfoStandard(
            string entityName,
            IIconDefinition icon,
            IIconDefinition dialogIcon,
            UserMessage nameUserMesg,
            UserMessage userMesgDescriptor,
            EntityPathes defaultOpenPathes,
            EntityPathes defaultListPathes,
            IGenericPropertyBinder binderName,
            ListViewDefinitionSet viewDefinitionSet)
            : base(entityName, icon, dialogIcon, nameUserMesg, userMesgDescriptor, defaultOpenPathes, defaultListPathes, binderName, viewDefinitionSet)
        {
            // Resolved on first use: the display info of the deleted entries may be registered after
            // this one.
            delDisplayInfo = new Lazy<IEntityDisplayInfoDel>(RetrieveDelDisplayInfo);
        }

        /// <summary>
        /// Display info of the deleted entries of the entity; null when the entity has no recycle
        /// bin.
        /// </summary>
        public IEntityDisplayInfoDel DelDisplayInfo => delDisplayInfo.Value;

        #region View contracts

        /// <summary>
        /// View type of the list of the entities in the flavor; null when there is no such list.
        /// </summary>
        public string GetListViewContractName(int flavor) => GetList_ViewContractName(flavor);

        /// <summary>
        /// View type of the window that shows one entity; null when there is none.
        /// </summary>
        public string GetViewViewContractName(int flavor) => GetView_ViewContractName(flavor);

        /// <summary>
        /// View type of the part of another view that shows one entity; null when there is none.
        /// </summary>
        public string GetViewControlViewContractName(int flavor) => GetViewControl_ViewContractName(flavor);

        /// <summary>
        /// View type of the recycle bin of the entity; null when there is none.
        /// </summary>
        public string GetRecycleBinViewContractName(int flavor) => GetRecycleBin_ViewContractName(flavor);

        protected virtual string GetList_ViewContractName(int flavor) => null;

        protected virtual string GetView_ViewContractName(int flavor) => null;

        protected virtual string GetViewControl_ViewContractName(int flavor) => null;

        /// <summary>
        /// Without a view of its own the recycle bin is the list of the deleted entries.
        /// </summary>
        protected virtual string GetRecycleBin_ViewContractName(int flavor)
            => (DelDisplayInfo as EntityDisplayInfoDel)?.GetListViewContractName(flavor);

        #endregion

        #region Navigation commands

        /// <summary>
        /// Opens the list of the entities in the flavor.
        /// </summary>
        public IAppCmd CreateCmd_NavList(IViewModel viewModel, int flavor = 0)
        {
            string viewType = RequireViewType(GetList_ViewContractName(flavor), "list", flavor);
            return new AppCmdNavigateNoParam(viewModel, viewType, WindowOpenMode.UniqueView, true);
        }

        /// <summary>
        /// Opens the view of the entity found at the member path of the view model; without a
        /// member path the view model is the entity.
        /// </summary>
        public IAppCmd CreateCmd_NavView(IViewModel viewModel, int flavor = 0, string memberPath = null)
            => CreateCmd_NavView(viewModel, flavor, viewModel, memberPath);

        /// <summary>
        /// Opens the view of the entity found at the member path of the entity source.
        /// </summary>
        public IAppCmd CreateCmd_NavView(IViewModel viewModel, int flavor, object entitySource, string memberPath)
        {
            string viewType = RequireViewType(GetView_ViewContractName(flavor), "view", flavor);
            return CreateNavEntityCommand(viewModel, viewType, entitySource, memberPath);
        }

        /// <summary>
        /// Opens the view of the view type with the entity found at the member path of the entity
        /// source; null without a view type.
        /// </summary>
        protected IAppCmd CreateNavEntityCommand(IViewModel viewModel, string viewTypeID, object entitySource, string memberPath)
            => string.IsNullOrEmpty(viewTypeID) ? null : new AppCmdNavEntity(viewModel, viewTypeID, entitySource, memberPath);

        /// <summary>
        /// Opens the view of the entity the selector picks from the entity source.
        /// </summary>
        public IAppCmd CreateCmd_NavView<TSource>(IViewModel viewModel, int flavor, TSource entitySource, Expression<Func<TSource, object>> entitySelector)
            where TSource : class
            => CreateCmd_NavView(viewModel, flavor, entitySource, TypeInfo.GetMemberPath(entitySelector));

        /// <summary>
        /// Opens the recycle bin of the entity.
        /// </summary>
        public IAppCmd CreateCmd_NavRecylceBin(IViewModel viewModel, int flavor)
        {
            string viewType = RequireViewType(GetRecycleBin_ViewContractName(flavor), "recycle bin", flavor);
            return new AppCmdNavigateNoParam(viewModel, viewType, WindowOpenMode.UniqueView, true);
        }

        #endregion

        #region Entity commands

        /// <summary>
        /// Creates the entity that is found at the path of the view model on the server; null when
        /// the entity cannot be created through its display info.
        /// </summary>
        public IAppCmdEntityCreate CreateCmd_Create(IViewModel viewModel, string viewModelEntityPath, ViewActionAfterCreate viewAction = ViewActionAfterCreate.ViewEdit)
            => CreateCmd_CreateInternal(viewModel, viewModel, viewModelEntityPath, viewAction);

        public IAppCmdEntityCreate CreateCmd_Create<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, ViewActionAfterCreate viewAction = ViewActionAfterCreate.ViewEdit)
            where TViewModel : class, IViewModel
            => CreateCmd_Create(viewModel, TypeInfo.GetMemberPath(entitySelector), viewAction);

        /// <summary>
        /// Deletes the entity found at the path of the view model; the entry goes to the recycle
        /// bin. Null when the entity cannot be deleted through its display info.
        /// </summary>
        public IAppCmdEntity CreateCmd_Delete(IViewModel viewModel, string viewModelEntityPath, bool closeViewOnSuccess)
            => CreateCmd_DeleteInternal(viewModel, viewModel, viewModelEntityPath, closeViewOnSuccess);

        public IAppCmdEntity CreateCmd_Delete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
            => CreateCmd_Delete(viewModel, TypeInfo.GetMemberPath(entitySelector), closeViewOnSuccess);

        /// <summary>
        /// The command that creates an entity on the server; null when the entity cannot be
        /// created from a view of its own.
        /// </summary>
        protected virtual IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
            => null;

        /// <summary>
        /// The command that deletes an entity on the server; null when the entity cannot be
        /// deleted from a view of its own.
        /// </summary>
        protected virtual IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
            => null;

        /// <summary>
        /// The display info of the deleted entries; null when the entity has no recycle bin.
        /// </summary>
        protected virtual IEntityDisplayInfoDel RetrieveDelDisplayInfo() => null;

        #endregion

        private string RequireViewType(string viewType, string viewKind, int flavor)
        {
            if (string.IsNullOrEmpty(viewType))
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "The entity {0} has no {1} of flavor {2}.", EntityName, viewKind, flavor));
            return viewType;
        }
    }
}
