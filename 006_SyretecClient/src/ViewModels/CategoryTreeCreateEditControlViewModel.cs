/*
 * Holds a category tree that is sorted by name and nested by ParentID, and exposes it to a user
 * control that adds, edits and removes categories. The class meets the control contract with a
 * query parameter that does nothing: updates finish at once, and the parameter is always
 * NoData.Instance. The tree is created only in InitializeData.
 */
using System.Threading.Tasks;

using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using UIData_DM = Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Collections;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    /// <summary>
    /// View model for user control that holds a category edit tree and add/edit/remove item buttons.
    /// </summary>
    public class CategoryTreeCreateEditControlViewModel : ViewModelBase<NoData>, IControlViewModelBase<NoData>, ICategoryTreeCreateEditViewModel
    {
        /// <summary>
        /// Stays null until InitializeData runs.
        /// </summary>
        private EntityTreeViewModel<CategoryViewModel, CategoryViewModelFactory, NoData> entityTree;

        /// <summary>
        /// Entity paths given by the caller and handed to the tree's query.
        /// </summary>
        private readonly EntityPathes pathes;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CategoryTreeCreateEditControlViewModel(EntityPathes pathes) : base(NoData.Instance)
        {
            this.pathes = pathes;
        }

        /// <summary>
        /// The category tree.
        /// </summary>
        public EntityTreeViewModel<CategoryViewModel, CategoryViewModelFactory, NoData> EntityTree
        {
            get { return entityTree; }
        }

        /// <summary>
        /// Exposes the typed tree through the interface, so shared create/edit code can work with
        /// either this control or the window view model.
        /// </summary>
        IEntityTreeViewModel ICategoryTreeCreateEditViewModel.EntityTree => EntityTree;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // Sibling categories are ordered by Name, and each item's ParentID places it under its
            // parent node.
            entityTree = new EntityTreeViewModel<CategoryViewModel, CategoryViewModelFactory, NoData>(
                UIData_DM.DocMgmtEntityModel.Category.AllQuery.QueryType,
                pathes,
                new DefaultPropertyComparer<ICategoryViewModel, string>(v => v.Name),
                item => item.ParentID);
            AddChild(evt, entityTree);
        }

        /// <summary>
        /// There is no parameter to apply. The tree loads through its own NoData query.
        /// </summary>
        public Task UpdateQueryParameterAsync(ApplicationEvent evt, NoData queryParameter)
        {
            return Task.CompletedTask;
        }

        public object QueryParameter
        {
            get { return NoData.Instance; }
            // Assigned values are thrown away, so the getter always returns NoData.Instance.
            set { }
        }

        public object CurrentParameterValue => NoData.Instance;
    }
}
