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
    /// Display info of the deleted entries of an entity. A deleted entry can only be brought back
    /// or deleted for good; the derived class creates these commands and names the list of the
    /// recycle bin.
    /// </summary>
    public abstract class EntityDisplayInfoDel : EntityDisplayInfoSimple, IEntityDisplayInfoDel
    {
        protected EntityDisplayInfoDel(
            string entityName,
            string viewContractList_Open,
            string viewContractList_List,
            IIconDefinition iconOpen,
            IIconDefinition iconList,
            UserMessage generalControlTextOpen,
            UserMessage generalControlTextList,
            EntityPathes defaultOpenPathes,
            EntityPathes defaultListPathes,
            IGenericPropertyBinder binderName,
            ListViewDefinitionSet viewDefinitionSet)
            : base(entityName, iconOpen, iconList, generalControlTextOpen, generalControlTextList, defaultOpenPathes, defaultListPathes, binderName, viewDefinitionSet)
        {
            ViewContractList_Open = viewContractList_Open;
            ViewContractList_List = viewContractList_List;
        }

        /// <summary>
        /// First identifier the entity gives its deleted entries; the entities pass the id of the
        /// command that deletes an entry for good.
        /// </summary>
        public string ViewContractList_Open { get; }

        /// <summary>
        /// Second identifier the entity gives its deleted entries; the entities pass the id of the
        /// command that brings an entry back.
        /// </summary>
        public string ViewContractList_List { get; }

        public string GetListViewContractName(int flavor) => GetList_ViewContractName(flavor);

        /// <summary>
        /// View type of the list of the deleted entries; null when there is none.
        /// </summary>
        protected virtual string GetList_ViewContractName(int flavor) => null;

        public IAppCmd CreateCmd_NavList(IViewModel viewModel, int flavor = 0)
        {
            string viewType = GetList_ViewContractName(flavor);
            if (string.IsNullOrEmpty(viewType))
                throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                    "The deleted entries {0} have no list of flavor {1}.", EntityName, flavor));

            return new AppCmdNavigateNoParam(viewModel, viewType, WindowOpenMode.UniqueView, true);
        }

        public IAppCmdEntity CreateCmd_Delete(IViewModel viewModel, string viewModelEntityPath, bool closeViewOnSuccess)
            => CreateCmd_DeleteInternal(viewModel, viewModel, viewModelEntityPath, closeViewOnSuccess);

        public IAppCmdEntity CreateCmd_Delete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
            => CreateCmd_Delete(viewModel, TypeInfo.GetMemberPath(entitySelector), closeViewOnSuccess);

        public IAppCmdServer CreateCmd_DeleteAll(IViewModel viewModel, string viewModelEntityListPath)
            => CreateCmd_DeleteAllInternal(viewModel, viewModel, viewModelEntityListPath);

        public IAppCmdEntity CreateCmd_Undelete(IViewModel viewModel, string viewModelEntityPath)
            => CreateCmd_UndeleteInternal(viewModel, viewModel, viewModelEntityPath);

        public IAppCmdEntity CreateCmd_Undelete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel
            => CreateCmd_Undelete(viewModel, TypeInfo.GetMemberPath(entitySelector));

        /// <summary>
        /// The command that deletes the entry at the path of the entity source for good.
        /// </summary>
        protected abstract IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess);

        /// <summary>
        /// The server command that deletes every entry of the list at the path of the list source
        /// for good.
        /// </summary>
        protected abstract IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object entityListSource, string entityListSourcePath);

        /// <summary>
        /// The command that brings the entry at the path of the entity source back.
        /// </summary>
        protected abstract IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath);
    }
}
