/*
 * Describes how links between a person and an organization appear in the client. A registration
 * method maps the display-info interface to this class under the entity name and id. Static fields
 * build, once per type, the display-name binder, the load paths and a table layout. The
 * constructor then passes them to the base class, so every instance shares them.
 */
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Query.Filter;
using Syretec.Database.Model.Query.QueryEntities;
using Syretec.Database.Model.Query.QuickLoadEntityConfigurationEntities;
using Syretec.DocMgmt.Client.Base.QueryEntities;
using Syretec.DocMgmt.Com.Base.DocMgmtEntityService;
using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.General.Base;
using Syretec.DocMgmt.General.Base.QueryEntities;
using Syretec.DocMgmt.General.Base.QuickLoadEntityConfigurationEntities;
using Syretec.General.Collections;
using Syretec.General.Converters;
using Syretec.General.Logging.EventInfos;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System.Globalization;
using System.Linq.Expressions;
namespace Syretec.Client.EntityDisplayInfos {
    [ContainerRegistrationInfoClass]
    internal class Person_OrganizationDisplayInfo : EntityDisplayInfoStandard, IPerson_OrganizationDisplayInfo {
        public const double WIDTH_DESC_COLUMN = 100d;
        public static readonly string ENTITY_NAME = Syretec.Database.Entities.Person_Organization.ENTITY_NAME;
        /// <summary>
        /// The numeric id becomes text with the invariant culture, so the registration key never
        /// depends on the user's locale settings.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Syretec.Database.Entities.Person_Organization.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// The display name comes from the person's last name and the organization's name, combined
        /// by the shared converter.
        /// </summary>
        private static readonly GenericPropertyBinder<IPerson_OrganizationViewModel, string> binderName =
                new GenericPropertyBinder<IPerson_OrganizationViewModel, string>(
                    vm => DocMgmtConverters.GetPerson_OrganizationConverter(vm.Person.LastName, vm.Organization.Name)
                    );
        /// <summary>
        /// The layout is built once in a static initializer and reused by every instance, which
        /// suits a registered display info.
        /// </summary>
        private static readonly GridListViewModeInfo byPersonGridInfo = CreateEntityGridListViewModeInfo();
        /// <summary>
        /// Opening and listing use the same four navigations (tenant, organization, person,
        /// relation), so both views load identical related data.
        /// </summary>
        private static readonly EntityPathes<Person_OrganizationPath> defaultOpenPathes = new EntityPathes<Person_OrganizationPath>(c => c.Tenant, c => c.Organization, c => c.Person, c => c.OrganizationRelation);
        private static readonly EntityPathes<Person_OrganizationPath> defaultListPathes = new EntityPathes<Person_OrganizationPath>(c => c.Tenant, c => c.Organization, c => c.Person, c => c.OrganizationRelation);
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c) {
            // The id is passed in its string form, produced by the invariant-culture conversion
            // above.
            c.RegisterEntityDisplayInfo<IPerson_OrganizationDisplayInfo, Person_OrganizationDisplayInfo>(
                ENTITY_NAME,
                ENTITY_NAME_ID);
        }
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo() {
            // Sorting keys on the organization name; the null-conditional makes a link without an
            // organization compare with a null key.
            var descComparer = new DefaultPropertyComparer<IPerson_OrganizationViewModel, string>(v => v.Organization?.Name);
            var colDesc = new StringGridViewColumnDefinition<IPerson_OrganizationViewModel>(new Property_Name(), c => c.Organization.Name);
            var colResponsibility = new StringGridViewColumnDefinition<IPerson_OrganizationViewModel>(new LblRelation(), c => c.OrganizationRelation.Name);

            // Both text values use null-conditionals, so a missing organization or relation yields
            // null instead of an exception.
            ViewModelPropertyValueSelector<IPerson_OrganizationViewModel> texts = new ViewModelPropertyValueSelector<IPerson_OrganizationViewModel>(
                c => c.Organization?.Name,
                c => c.OrganizationRelation?.Name);

            // The table has exactly two columns, organization name and relation name, each
            // configured with true and null.
            EntityGridListViewModeInfo tableInfo = new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                descComparer,
                texts,
                new StringGridViewColumnConfigurationInfo(colDesc, true, null),
                new StringGridViewColumnConfigurationInfo(colResponsibility, true, null)
                );

            return tableInfo;
        }
        /// <summary>
        /// The same icon is passed for both icon slots, and each slot gets its own new
        /// Entity_Person_Organization instance. A single list definition for
        /// IPerson_OrganizationViewModel at position 0 reuses the shared table layout for both
        /// layout arguments.
        /// </summary>
        public Person_OrganizationDisplayInfo() :
                base(
                    ENTITY_NAME,
                    DocMgmtEntityIconDefs.Person_Organization,
                    DocMgmtEntityIconDefs.Person_Organization,
                    new Entity_Person_Organization(),
                    new Entity_Person_Organization(),
                    defaultOpenPathes,
                    defaultListPathes,
                    binderName,
                    new ListViewDefinitionSet(
                        new ListViewDefinitionInfo(
                            typeof(IPerson_OrganizationViewModel),
                            0,
                            byPersonGridInfo,
                            byPersonGridInfo)
                        )
                    ) {
        }
    }
}
