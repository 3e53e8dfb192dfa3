/*
 * Describes how the date-time document property entity appears in the client. It is a
 * container-registered display info that supplies icons, a display-name binder, default entity
 * paths, one table list view, view contract names and the create, update and delete commands.
 * Register maps the interface to this class under the entity name and its id string. The
 * constructor passes static binder, grid and path objects to EntityDisplayInfoStandard, so every
 * instance shares one configuration.
 */
using System.Globalization;
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.DocPropDetDateTimeCmd;
using Syretec.Client.Composition;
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
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.UserMessagesEntity;


namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class DocPropDetDataTimeDispalyInfo : EntityDisplayInfoStandard, IDocPropDetDateTimeDisplayInfo
    {
        public static readonly string ENTITY_NAME = DocPropDetDateTime.ENTITY_NAME;
        /// <summary>
        /// The id is formatted with the invariant culture, so the registration key does not depend
        /// on the current user's regional settings.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DocPropDetDateTime.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// This width is given only to the description column; the other columns get no explicit
        /// width here.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100.0;
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityDisplayInfo<IDocPropDetDateTimeDisplayInfo, DocPropDetDataTimeDispalyInfo>(ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// The base arguments refer to static fields declared further down. C# completes all static
        /// initializers before the first instance is built, so those fields are already set here.
        /// The same gridInfo object fills both grid slots of the single list view definition.
        /// </summary>
        public DocPropDetDataTimeDispalyInfo() :
            base(
                entityName: ENTITY_NAME,
                icon: DocMgmtEntityIconDefs.DocPropDetDateTime,
                dialogIcon: DocMgmtEntityIconDefs.DocPropDetDateTimeList,
                nameUserMesg: new Entity_DocPropDetDateTime(),
                userMesgDescriptor: new Entity_DocPropDetDateTime(),
                defaultOpenPathes,
                defaultListPathes,
                binderName,
                viewDefinitionSet: new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(typeof(IDocPropDetDateTimeViewModel), 0, gridInfo, gridInfo)
                )
            )
        { }

        /// <summary>
        /// An item's display name is not the raw Name; it is Name passed through
        /// DocMgmtConverters.GetDocPropDetDateTimeConverter.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocPropDetDateTimeViewModel, string> binderName =
            new GenericPropertyBinder<IDocPropDetDateTimeViewModel, string>(
                vm => DocMgmtConverters.GetDocPropDetDateTimeConverter(vm.Name)
            );

        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Items are sorted by Name. The selector exposes Name and DescriptionPlain. Columns are
        /// added in this order: drag icon, name, default value type, default value, description.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            var comparer = new DefaultPropertyComparer<IDocPropDetDateTimeViewModel, string>(v => v.Name);

            var columnEntityDragIcon = new EntityDragIconGridViewColumnDefinition<IDocPropDetDateTimeViewModel>();
            var columnName = new StringGridViewColumnDefinition<IDocPropDetDateTimeViewModel>(new Property_Name(), c => c.Name);
            // Each DefaultValueType value is shown as a description looked up through
            // DateTimeDefaultValueTypeTypeMap, not as its raw value.
            var columnDefaultValueType = ValueDescStringGridViewColumnDefinition.Create(new Property_DefaultValueType(), (IDocPropDetDateTimeViewModel vm) => vm.DefaultValueType, DateTimeDefaultValueTypeTypeMap.Instance);
            // DateTimeFormatType.DateTime makes this column show the default value with both date
            // and time.
            var columnDefaultValue = DateTimeGridViewColumnDefinition.Create(new Property_DefaultValue(), (IDocPropDetDateTimeViewModel vm) => vm.DefaultValue, false, DateTimeFormatType.DateTime);

            // This reads DescriptionPlain, the same property the selector uses below, so the
            // column and the selector show the same text.
            var columnDescription = new StringGridViewColumnDefinition<IDocPropDetDateTimeViewModel>(new Property_Description(), c => c.DescriptionPlain);
            var selector = new ViewModelPropertyValueSelector<IDocPropDetDateTimeViewModel>(
                c => c.Name,
                c => c.DescriptionPlain
            );

            return new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparer,
                selector,
                new EntityDragIconGridViewColumnConfigurationInfo(columnEntityDragIcon),
                new StringGridViewColumnConfigurationInfo(columnName, true),
                new ValueDescStringGridViewColumnConfigurationInfo(columnDefaultValueType),
                new DateTimeGridViewColumnConfigurationInfo(columnDefaultValue),
                new StringGridViewColumnConfigurationInfo(columnDescription, false, WIDTH_DESC_COLUMN)
            );
        }

        

        /// <summary>
        /// The open and list path sets both name Tenant and Patterns. They are separate instances
        /// with the same content, so changing one leaves the other as it is.
        /// </summary>
        private static readonly EntityPathes<DocPropDetDateTimePath> defaultOpenPathes = new EntityPathes<DocPropDetDateTimePath>(
            c => c.Tenant,
            c => c.Patterns);

        private static readonly EntityPathes<DocPropDetDateTimePath> defaultListPathes = new EntityPathes<DocPropDetDateTimePath>(
            c => c.Tenant,
            c => c.Patterns);

        /// <summary>
        /// None of these four overrides reads flavor, so every flavor gets the same contract name
        /// for each view kind.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor) => "11900"; // Standard-Ansicht
        protected override string GetView_ViewContractName(int flavor) => "11901"; // Detailansicht
        protected override string GetViewControl_ViewContractName(int flavor) => "11902"; // Detailansicht, Control
        protected override string GetRecycleBin_ViewContractName(int flavor) => "11930"; // Papierkorb
        

        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewAction) => new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        protected override Command.IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess) => new Commands.DocPropDetDateTimeCmd.Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);

        /// <summary>
        /// The view model is passed twice to Update, once as the view model and once as the entity
        /// source. The entity is therefore located inside the view model through the given path.
        /// </summary>
        public Command.IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelDocPropDetDateTimePath, bool closeViewOnSuccess) => new Commands.DocPropDetDateTimeCmd.Update(viewModel, viewModel, viewModelDocPropDetDateTimePath, closeViewOnSuccess);
        /// <summary>
        /// This typed overload turns the selector expression into a member path string through
        /// TypeInfo.GetMemberPath. It then calls the string overload, so both overloads build the
        /// same Update command.
        /// </summary>
        public Command.IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, System.Linq.Expressions.Expression<System.Func<TViewModel, object>> DocPropDetDateTimeSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel => CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(DocPropDetDateTimeSelector), closeViewOnSuccess);
        /// <summary>
        /// The display info for the deleted form of this entity is fetched from UIDataDatabase each
        /// time this is called; it is not stored in a field here.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo() => UIDataDatabase.GetEntityDisplayInfo<IDEL_DocPropDetDateTimeDisplayInfo>();
    }
}
