/*
 * Holds the same name-sorted, ParentID-nested category tree for a dialog window, without the
 * control query-parameter members. The tree is built in InitializeData and registered as a child,
 * so its lifecycle follows this view model's.
 */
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
    /// View model for a dialog window with a category tree and add/edit/remove item buttons.
    /// </summary>
    public class CategoryTreeCreateEditWindowViewModel : ViewModelBase<NoData>, ICategoryTreeCreateEditViewModel
    {
        /// <summary>
        /// Stays null until InitializeData runs.
        /// </summary>
        private EntityTreeViewModel<CategoryViewModel, CategoryViewModelFactory, NoData> entityTree;

        /// <summary>
        /// Entity paths given by the caller and passed to the tree's query.
        /// </summary>
        private readonly EntityPathes pathes;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CategoryTreeCreateEditWindowViewModel(EntityPathes pathes) : base(NoData.Instance)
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
        /// Exposes the typed tree through the shared create/edit interface.
        /// </summary>
        IEntityTreeViewModel ICategoryTreeCreateEditViewModel.EntityTree => EntityTree;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            // Categories are sorted by Name within each level and attached to parents through
            // ParentID.
            entityTree = new EntityTreeViewModel<CategoryViewModel, CategoryViewModelFactory, NoData>(
                UIData_DM.DocMgmtEntityModel.Category.AllQuery.QueryType,
                pathes,
                new DefaultPropertyComparer<ICategoryViewModel, string>(v => v.Name),
                item => item.ParentID);
            // Registered as a child, so it is initialized and closed along with this window view
            // model.
            AddChild(evt, entityTree);
        }

    }
}
