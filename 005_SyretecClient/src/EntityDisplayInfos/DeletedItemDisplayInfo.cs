/*
 * Builds and registers the display info for recycle bin entries, which are shown through
 * IDeletedItemViewModel. Register adds a singleton of it under the class and under both
 * interfaces. The constructor passes the base class a single table view built from the static
 * gridInfo. In that table, the kinds map turns the numeric EntityTypeID of each entry into the
 * name of its entity kind. Static fields are initialized in textual order, so kinds must stay
 * above gridInfo, whose kind column reads it.
 */
using System.Windows;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.EntityDisplayInfos;

/// <summary>
/// Display rules of the recycle bin of all kinds: each entry with its kind, name, description and
/// the time it was deleted. DeletedItem has no ENTITY_NAME_ID, so it is registered under its name
/// only.
/// </summary>
[ContainerRegistrationInfoClass]
internal class DeletedItemDisplayInfo : EntityDisplayInfoSimple, IDeletedItemDisplayInfo
{
    /// <summary>
    /// Taken from DeletedItem so that the base class and the keyed registration use the same name.
    /// </summary>
    public static readonly string ENTITY_NAME = DeletedItem.ENTITY_NAME;

    /// <summary>
    /// Width given to the description column's configuration, which is also given a true flag.
    /// </summary>
    public const double WIDTH_DESC_COLUMN = 100;

    /// <summary>
    /// The container calls this method, so the type is available before anything resolves it.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        // The first of three registrations of the same class as a singleton service.
        c.RegisterSingletonServiceType<DeletedItemDisplayInfo>();
        // Lets code that asks for IDeletedItemViewModel's display rules by interface resolve this
        // class.
        c.RegisterInterface4SingletonServiceType<IDeletedItemDisplayInfo, DeletedItemDisplayInfo>();
        // Keyed by ENTITY_NAME, so a lookup of IEntityDisplayInfoSimple by entity name reaches
        // this class.
        c.RegisterInterface4SingletonServiceType<IEntityDisplayInfoSimple, DeletedItemDisplayInfo>(ENTITY_NAME);
    }

    /// <summary>
    /// The same icon is passed twice and three arguments are null. The binder reads ItemName from
    /// the view model. The only list view definition sits at VIEWDEF_INDEX_Standard and uses
    /// gridInfo in both grid positions.
    /// </summary>
    public DeletedItemDisplayInfo()
        : base(ENTITY_NAME, StandardEntityIconDefs.DeletedItem, StandardEntityIconDefs.DeletedItem, new Entity_DeletedItem(), null, null, null,
            new GenericPropertyBinder<IDeletedItemViewModel, string>(vm => vm.ItemName),
            new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IDeletedItemViewModel), VIEWDEF_INDEX_Standard, gridInfo, gridInfo)))
    { }

    /// <summary>
    /// The kinds the server puts into the recycle bin (DeletedItem.EntityTypeID), by their names.
    /// </summary>
    private static readonly ValueDescriptorMap<int> kinds = new ValueDescriptorMap<int>([
        Kind(StorageLocation.ENTITY_NAME_ID, new Entity_StorageLocation()),
        Kind(Document.ENTITY_NAME_ID, new Entity_Document()),
        Kind(DocumentKind.ENTITY_NAME_ID, new Entity_DocumentKind()),
        Kind(DocumentFilter.ENTITY_NAME_ID, new Entity_DocumentFilter()),
        Kind(DocPropDetDateTime.ENTITY_NAME_ID, new Entity_DocPropDetDateTime()),
        Kind(Category.ENTITY_NAME_ID, new Entity_Category()),
        Kind(KeyWord.ENTITY_NAME_ID, new Entity_KeyWord()),
        Kind(FileType.ENTITY_NAME_ID, new Entity_FileType()),
        Kind(Organization.ENTITY_NAME_ID, new Entity_Organization()),
        Kind(Person.ENTITY_NAME_ID, new Entity_Person()),
        Kind(DocumentOrganizationRelation.ENTITY_NAME_ID, new Entity_DocumentOrganizationRelation()),
        Kind(DocumentPersonRelation.ENTITY_NAME_ID, new Entity_DocumentPersonRelation()),
        Kind(OrganizationCommunicationChannelRelation.ENTITY_NAME_ID, new Entity_OrganizationCommunicationChannelRelation()),
        Kind(OrganizationLocationRelation.ENTITY_NAME_ID, new Entity_OrganizationLocationRelation()),
        Kind(PersonCommunicationChannelRelation.ENTITY_NAME_ID, new Entity_PersonCommunicationChannelRelation()),
        Kind(PersonLocationRelation.ENTITY_NAME_ID, new Entity_PersonLocationRelation()),
        Kind(PersonOrganizationRelation.ENTITY_NAME_ID, new Entity_PersonOrganizationRelation()),
    ]);

    /// <summary>
    /// Pairs an EntityTypeID with the user message naming its kind; the kind column looks up the
    /// entry's ID in the map to show that name.
    /// </summary>
    private static ValueDescriptor<int> Kind(int entityTypeId, UserMessage name) => new ValueDescriptor<int>(entityTypeId, null, name);

    /// <summary>
    /// Kind, name, description and time of deletion; the latest deletions come first.
    /// </summary>
    private static readonly EntityGridListViewModeInfo gridInfo = new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table,
        new InverseComparer(new DefaultPropertyComparer<IDeletedItemViewModel, System.DateTime>(vm => vm.ItemDateDelete)),
        new ViewModelPropertyValueSelector<IDeletedItemViewModel>(vm => vm.ItemName, vm => vm.ItemDescriptionPlain),
        new IGridViewColumnConfigurationInfo[] {
            new ValueDescStringGridViewColumnConfigurationInfo(ValueDescStringGridViewColumnDefinition.Create(new Property_Type(), (IDeletedItemViewModel vm) => vm.EntityTypeID, kinds)),
            new StringGridViewColumnConfigurationInfo(new StringGridViewColumnDefinition<IDeletedItemViewModel>(new Property_Name(), vm => vm.ItemName)),
            new StringGridViewColumnConfigurationInfo(new StringGridViewColumnDefinition<IDeletedItemViewModel>(new Property_Description(), vm => vm.ItemDescriptionPlain), true, WIDTH_DESC_COLUMN),
            new NumericGridViewColumnConfigurationInfo(new NumericGridViewColumnDefinition<IDeletedItemViewModel, System.DateTime>(new DeletedItem_ItemDateDelete(), vm => vm.ItemDateDelete, HorizontalAlignment.Left)),
        });
}
