/*
 * Registers the document-management lookup lists as children of the client during data
 * initialization. Five entity lists are built: categories, organizations, persons, keywords and
 * document kinds. Each list gets a query type and the related-entity paths to load with it. Each
 * list is filled by a blocking query update before it is added. Concrete client initializers
 * derive from this class and inherit both the main-window view id and this data setup.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Database.Model.Path;
using Syretec.General;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessagesGeneral;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Abstract, so a concrete initializer must derive from it; it adds the document-management
    /// entity lists on top of whatever the database base initializer already sets up.
    /// </summary>
    public abstract class DocMgmtClientInitializerBase : ClientInitializerDatabaseBase
    {
        protected DocMgmtClientInitializerBase()
        {

        }

        /// <summary>
        /// Overrides the base main-window view type id; the value is passed on as it stands.
        /// </summary>
        protected override string MainWindowViewTypeID => "1";

        /// <summary>
        /// Builds, loads and attaches the five entity lists in a fixed sequence, using the same
        /// application event for every load and attach call.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            // The base initialization runs first so its data is in place before the
            // document-management lists are created and attached.
            base.InitializeData(evt);

            // The path expressions passed to EntityPathes name the related entities reached from
            // each category; here only the tenant is included.
            var categoryVM = new EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData>
                (
                    UIDataDocMgmt.DocMgmtEntityModel.Category.AllQuery.QueryType,
                    new EntityPathes
                    <
                        PathEntities.CategoryPath
                    >
                    (
                        c => c.Tenant
                    )
                );
            // Wait blocks this thread until the query update finishes, so the list is already
            // loaded when it is attached below; a failing update surfaces here and stops the
            // remaining lists from being built.
            categoryVM.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();


            // Organizations carry three paths: tenant, communication channels and locations, each
            // reached through its relation entity.
            var organizationVM = new EntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory, IOrganizationViewModel, NoData>
            (
                UIDataDocMgmt.DocMgmtEntityModel.Organization.AllQuery.QueryType,
                new EntityPathes
                <
                    PathEntities.OrganizationPath
                >
                (
                    c => c.Tenant,
                    c => c.CommunicationChannels.CommunicationChannel,
                    c => c.Locations.Location
                 )
            );
            organizationVM.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();


            // Persons add a fourth path over their organization relations on top of the
            // organization-style paths.
            var personVM = new EntityListViewModel<PersonViewModel, PersonViewModelFactory, IPersonViewModel, NoData>
            (
                UIDataDocMgmt.DocMgmtEntityModel.Person.AllQuery.QueryType,
                new EntityPathes
                <
                    PathEntities.PersonPath
                >
                (
                    c => c.Tenant,
                    c => c.CommunicationChannels.CommunicationChannel,
                    c => c.Locations.Location,
                    c => c.Organizations.Organization
                )
            );
            personVM.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();

            // Keywords, like categories and document kinds, include only the tenant.
            var keyWordVM = new EntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory, IKeyWordViewModel, NoData>
            (
                UIDataDocMgmt.DocMgmtEntityModel.KeyWord.AllQuery.QueryType,
                new EntityPathes
                <
                    PathEntities.KeyWordPath
                >
                (
                    c => c.Tenant
                 )
            );
            keyWordVM.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();

            var docKindVM = new EntityListViewModel<DocumentKindViewModel, DocumentKindViewModelFactory, IDocumentKindViewModel, NoData>
            (
                UIDataDocMgmt.DocMgmtEntityModel.DocumentKind.AllQuery.QueryType,
                new EntityPathes
                <
                    PathEntities.DocumentKindPath
                >
                (
                    c => c.Tenant
                 )
            );
            docKindVM.UpdateQueryParameterAsync(evt, NoData.Instance).Wait();

            // Attaching happens only after all five loads have completed, so no child is added
            // while a later list is still loading.
            AddChild(evt, categoryVM);
            AddChild(evt, organizationVM);
            AddChild(evt, personVM);
            AddChild(evt, keyWordVM);
            AddChild(evt, docKindVM);

        }
    }
}
