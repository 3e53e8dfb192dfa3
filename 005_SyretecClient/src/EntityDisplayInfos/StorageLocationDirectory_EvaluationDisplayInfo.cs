  /*
   * Describes how StorageLocationDirectory_Evaluation entities appear in the client and registers
   * that description in the composition container under the entity's name and numeric id. Static
   * fields build the name binder, two sets of entity paths and two grid layouts once, and the
   * constructor hands them all to the EntityDisplayInfoStandard base. Both layouts show rows as a
   * table ordered by Position, with Expression as the selected value. The simple layout has only
   * an Expression column; the detail layout adds an evaluations column of fixed width.
   */
  using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System.Globalization;
using System.Linq.Expressions;

namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class StorageLocationDirectory_EvaluationDisplayInfo : Syretec.Client.View.EntityDisplayInfoStandard, IStorageLocationDirectory_EvaluationDisplayInfo
    {
        /// <summary>
        /// Width in the grid's layout units for the evaluations column of the detail layout; it is
        /// a const, so it is usable inside the static builder methods whatever the field order.
        /// </summary>
        public const double WIDTH_EVAL_COLUMN = 200;
        public static readonly string ENTITY_NAME = StorageLocationDirectory_Evaluation.ENTITY_NAME;
        /// <summary>
        /// The invariant culture makes the id string the same on every machine, whatever its
        /// culture settings, so the registration key does not vary.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = StorageLocationDirectory_Evaluation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// The displayed name of an entity is not stored; it is computed from the view model's
        /// Expression by the document-management converter.
        /// </summary>
        private static readonly GenericPropertyBinder<IStorageLocationDirectory_EvaluationViewModel, string> binderName = new GenericPropertyBinder<Syretec.Client.EntityViewModels.IStorageLocationDirectory_EvaluationViewModel, string>(vm => DocMgmtConverters.GetStorageLocationDirectory_EvaluationConverter(vm.Expression));
        private static readonly GridListViewModeInfo gridInfoSimple = CreateEntityGridListViewModeInfoSimple();
        private static readonly GridListViewModeInfo gridInfoDetail = CreateEntityGridListViewModeInfoDetail();
        /// <summary>
        /// Opening an entity and listing entities use the same six related paths, but each is held
        /// in its own instance.
        /// </summary>
        private static readonly EntityPathes<StorageLocationDirectory_EvaluationPath> defaultOpenPathes = new EntityPathes<Syretec.Database.Model.Path.PathEntities.StorageLocationDirectory_EvaluationPath>(c => c.Tenant, c => c.DocumentCategory, c => c.DocumentKeyWord, c => c.DocumentKind, c => c.DocumentOrganization, c => c.DocumentPerson);
        private static readonly EntityPathes<StorageLocationDirectory_EvaluationPath> defaultListPathes = new EntityPathes<Syretec.Database.Model.Path.PathEntities.StorageLocationDirectory_EvaluationPath>(c => c.Tenant, c => c.DocumentCategory, c => c.DocumentKeyWord, c => c.DocumentKind, c => c.DocumentOrganization, c => c.DocumentPerson);



        [Syretec.Composition.ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds the interface to this class, keyed by the entity name and id, so lookups by
            // either key resolve to this display info.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IStorageLocationDirectory_EvaluationDisplayInfo, StorageLocationDirectory_EvaluationDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoSimple()
        {
            // Rows are compared by their integer Position, so the grid shows them in Position
            // order rather than by Expression text.
            var comparer = new Syretec.General.Collections.DefaultPropertyComparer<IStorageLocationDirectory_EvaluationViewModel, int>(v => v.Position);
            var col_Expression = new StringGridViewColumnDefinition<IStorageLocationDirectory_EvaluationViewModel>((UserMessage)new Property_Expression(), c => c.Expression);
            // Expression serves as the row's selected value as well as its only visible column.
            var propertySelector = new ViewModelPropertyValueSelector<IStorageLocationDirectory_EvaluationViewModel>(c => c.Expression);

            var result = new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparer,
                propertySelector,
                new StringGridViewColumnConfigurationInfo(col_Expression, true)
                );
            return result;
        }

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfoDetail()
        {
            var comparer = new Syretec.General.Collections.DefaultPropertyComparer<IStorageLocationDirectory_EvaluationViewModel, int>(v => v.Position);
            var col_Expression = new StringGridViewColumnDefinition<IStorageLocationDirectory_EvaluationViewModel>((UserMessage)new Property_Expression(), c => c.Expression);
            // The evaluations column receives the whole view model rather than a single property,
            // so its definition can read whatever it needs from the row.
            var col_Evaluations = StorLocDirEvalGridViewColumnDefinition.Create<IStorageLocationDirectory_EvaluationViewModel>((UserMessage)new Property_Evaluations(), c => c);
            var propertySelector = new ViewModelPropertyValueSelector<IStorageLocationDirectory_EvaluationViewModel>(c => c.Expression);

            var result = new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparer,
                propertySelector,
                new StringGridViewColumnConfigurationInfo(col_Expression, true),
                new StorLocDirEvalGridViewColumnConfigurationInfo(col_Evaluations, true, WIDTH_EVAL_COLUMN)
                );
            return result;
        }

        /// <summary>
        /// The same icon and the same caption message type are passed twice, and each list mode
        /// passes its grid info in both grid slots, so the view looks alike in every context the
        /// base distinguishes.
        /// </summary>
        public StorageLocationDirectory_EvaluationDisplayInfo() : base(
            ENTITY_NAME,
            DocMgmtEntityIconDefs.StorageLocationDirectory_Evaluation, DocMgmtEntityIconDefs.StorageLocationDirectory_Evaluation,
            (UserMessage)new Entity_StorageLocationDirectory_Evaluation(), (UserMessage)new Entity_StorageLocationDirectory_Evaluation(),
            defaultOpenPathes, defaultListPathes,
            binderName,
            new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(typeof(IStorageLocationDirectory_EvaluationViewModel), (int)CommonListViewMode.Simple, gridInfoSimple, gridInfoSimple),
                    new ListViewDefinitionInfo(typeof(IStorageLocationDirectory_EvaluationViewModel), (int)CommonListViewMode.Detail, gridInfoDetail, gridInfoDetail)
                )
            )
        { }

    }
}
