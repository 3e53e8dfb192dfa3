/*
 * Describes how the client shows Category entities and which commands it builds for them. The
 * class registers itself under the category entity name and textual id. It hands icons, two new
 * entity objects, open and list path sets, a name binder and one table list definition to the base
 * constructor. It then maps view kinds and flavors to fixed contract names and returns the
 * category-specific create, delete, update, parent/child and new-sub commands. All the shared
 * configuration lives in static readonly fields that are built once, when the type initializes.
 * Deleted categories are handled by a separate display info fetched on demand.
 */
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.UserMessagesEntity;
using Syretec.Client.Controls;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Client.Composition;
using Syretec.Client.Applications;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.Client.Commands;
using Syretec.Client.Commands.CategoryCmd;
using System.Linq.Expressions;
using Syretec.General.Info;
using Syretec.Client.Converters;
using Syretec.General.Collections;

namespace Syretec.Client.EntityDisplayInfos;

    [ContainerRegistrationInfoClass()]
    internal class CategoryDisplayInfo : EntityDisplayInfoStandard, ICategoryDisplayInfo
    {        
        /// <summary>
        /// Taken from the Category entity, so the registration key and the base entity name stay
        /// identical.
        /// </summary>
        public static readonly string ENTITY_NAME = Category.ENTITY_NAME;
        /// <summary>
        /// The numeric id is turned into text with the invariant culture, so the registration key
        /// does not change with the user's culture settings.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Category.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Width given to the description column in the grid definition below.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {            
            // Keyed by both the entity name and its textual id.
            c.RegisterEntityDisplayInfo<ICategoryDisplayInfo, CategoryDisplayInfo>(ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// Every argument except the two new entity objects is a static field, and the runtime
        /// initializes those before this constructor runs. The single list definition uses flavor 0
        /// and puts the same grid info in both of its grid slots.
        /// </summary>
        public CategoryDisplayInfo()
            : base(ENTITY_NAME, Resources.DocMgmtEntityIconDefs.Category, Resources.DocMgmtEntityIconDefs.CategoryList, new Entity_Category(), new Entity_Category(), defaultOpenPathes, defaultListPathes, binderName, new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(ICategoryViewModel), 0, gridInfo, gridInfo)))
        {
        }
                
        /// <summary>
        /// Flavor 1 gets its own contract name, the same one CreateCmd_NavTree opens. Every other
        /// flavor, 0 included, falls back to the default list contract.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            switch (flavor)
            {
                case 1:
                    return "11505";

                default:
                    return "11500";
            }
        }

        protected override string GetView_ViewContractName(int flavor)
        {
            return "11501";
        }

        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "11502";
        }

        /// <summary>
        /// Matches the list contract name that DEL_CategoryDisplayInfo returns for every flavor.
        /// </summary>
        protected override string GetRecycleBin_ViewContractName(int flavor)
        {
            return "11530";
        }

        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object? entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction)
        {
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }

        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        {
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        /// <summary>
        /// The view model is passed both as the command's view model and as its entity source, and
        /// viewModelCategoryPath names the member inside it that holds the category.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelCategoryPath, bool closeViewOnSuccess)
        {
            return new Update(viewModel, viewModel, viewModelCategoryPath, closeViewOnSuccess);
        }

        /// <summary>
        /// The selector expression is turned into a member path string by TypeInfo.GetMemberPath
        /// and passed to the string overload, so both overloads build the same Update command for
        /// the same member.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> CategorySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            return CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(CategorySelector), closeViewOnSuccess);
        }

        public IAppCmdCategoryUpdateParentChild CreateCmd_UpdateParentChild(IViewModel viewModel)
        {
            return new UpdateParentChild(viewModel);
        }

        public IAppCmd CreateCmd_ClientStartNewSubExt(IViewModel viewModel, string viewModelCategoryPath)
        {
            return new ClientStartNewSubExt(viewModel, viewModelCategoryPath);
        }

        /// <summary>
        /// Uses the same expression-to-path conversion as the Update overload, but here the
        /// selector must return an ICategoryViewModel.
        /// </summary>
        public IAppCmd CreateCmd_ClientStartNewSubExt<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, ICategoryViewModel>> categorySelector)
            where TViewModel : class, IViewModel
        {
            return CreateCmd_ClientStartNewSubExt(viewModel, TypeInfo.GetMemberPath(categorySelector));
        }

        public IAppCmd CreateCmd_ClientStartNewSub(IViewModel viewModel, string viewModelCategoryPath)
        {
            return new ClientStartNewSub(viewModel, viewModelCategoryPath);
        }

        public IAppCmd CreateCmd_ClientStartNewSub<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, ICategoryViewModel>> categorySelector)
            where TViewModel : class, IViewModel
        {
            return CreateCmd_ClientStartNewSub(viewModel, TypeInfo.GetMemberPath(categorySelector));
        }

        public IAppCmd CreateCmd_ClientStartNewSubExtRef(IViewModel viewModel, string viewModelParentIdPath, string commandName)
        {
            return new ClientStartNewSubExtRef(viewModel, viewModelParentIdPath, commandName);
        }

        /// <summary>
        /// Here the selector picks a nullable parent id instead of a category view model.
        /// commandName is passed through unchanged.
        /// </summary>
        public IAppCmd CreateCmd_ClientStartNewSubExtRef<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, long?>> parentIdSelector, string commandName)
            where TViewModel : class, IViewModel
        {
            return CreateCmd_ClientStartNewSubExtRef(viewModel, TypeInfo.GetMemberPath(parentIdSelector), commandName);
        }

        public IAppCmd CreateCmd_NavTree(IViewModel viewModel)
        {
            // Opens the flavor-1 list contract as a dialog.
            return new AppCmdNavigateNoParam(viewModel, "11505", Navigation.WindowOpenMode.Dialog, true);
        }

        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            // Deleted categories are served by the separate DEL display info, which is looked up
            // through UIDataDatabase rather than created here.
            return UIDataDatabase.GetEntityDisplayInfo< IDEL_CategoryDisplayInfo>();
        }

        /// <summary>
        /// The name binding goes through DocMgmtConverters.GetCategoryConverter instead of binding
        /// Name directly.
        /// </summary>
        private static readonly GenericPropertyBinder<ICategoryViewModel, string> binderName = new GenericPropertyBinder<ICategoryViewModel, string>(vm => DocMgmtConverters.GetCategoryConverter(vm.Name));

        /// <summary>
        /// Builds the table list mode. Rows sort by Name, and the columns are drag icon, name and
        /// description, with WIDTH_DESC_COLUMN applied to description. The value selector reads
        /// Name and DescriptionPlain from each row.
        /// </summary>
        private static GridListViewModeInfo CreateGridListViewModeInfo()
        {
            var comparer = new DefaultPropertyComparer<ICategoryViewModel, string>(v => v.Name);
            var iconColumn = new EntityDragIconGridViewColumnDefinition<ICategoryViewModel>(flavor: 0);
            var nameColumn = new StringGridViewColumnDefinition<ICategoryViewModel>(new Property_Name(), c => c.Name);
            var descColumn = new StringGridViewColumnDefinition<ICategoryViewModel>(new Property_Description(), c => c.DescriptionPlain);

            var propertyValueSelector = new ViewModelPropertyValueSelector<ICategoryViewModel>(c => c.Name, c => c.DescriptionPlain);

            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comparer, propertyValueSelector, new IGridViewColumnConfigurationInfo[] { new EntityDragIconGridViewColumnConfigurationInfo(iconColumn, true), new StringGridViewColumnConfigurationInfo(nameColumn, true), new StringGridViewColumnConfigurationInfo(descColumn, true, WIDTH_DESC_COLUMN) });
        }

        /// <summary>
        /// Static initializers run in declaration order, so this one runs after binderName and
        /// before the path sets. The factory reads none of the later fields.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

        /// <summary>
        /// Opening a category and listing categories both name the Tenant path.
        /// </summary>
        private static readonly EntityPathes<CategoryPath> defaultOpenPathes = new EntityPathes<CategoryPath>(
            c => c.Tenant);            

        private static readonly EntityPathes<CategoryPath> defaultListPathes = new EntityPathes<CategoryPath>(
            c => c.Tenant);
   }
