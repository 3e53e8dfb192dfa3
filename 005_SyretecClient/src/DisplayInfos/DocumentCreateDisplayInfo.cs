/*
 * Describes how document-create view models are shown in the client. A registration hook hands the
 * class to the container. A grid layout is built once in a static field and shared by every
 * instance. The constructor passes that layout and two localized default messages to the base
 * display-info class. Each row shows a selection checkbox, a configuration-state icon, a draggable
 * file icon, the name, the published date, a kind hyperlink and hyperlink lists for organizations,
 * persons, keywords and categories.
 */
namespace Syretec.Client.DisplayInfos;

using System;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.Composition;
using Syretec.Client.ViewModels;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Converters;
using Syretec.General.Collections;
using Syretec.Client.ViewModel;
using Syretec.Client.Controls;
using Syretec.Client.View;

[ContainerRegistrationInfoClass]
internal class DocumentCreateDisplayInfo : BusinessObjectDisplayInfo<IDocumentCreateViewModel> {
    /// <summary>
    /// The container finds this method through its attribute. The helper ties this display info to
    /// IDocumentCreateViewModel, so its type arguments must stay in step with the base class type
    /// argument.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<DocumentCreateDisplayInfo, IDocumentCreateViewModel>(c);
    }

    /// <summary>
    /// Because this is static readonly, the column set is built only once. Static initializers run
    /// before the first constructor call, so the constructor below always receives a non-null
    /// layout.
    /// </summary>
    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

    private static GridListViewModeInfo CreateGridListViewModeInfo()
    {
        // Rows are compared by file name, and when File is null the comparer gets a null key
        // instead of the call throwing. The value selector reads Name and the file name. The
        // selection checkbox column is visible by default. The date column shows the full date
        // without time. The person list is labelled by LastName, and the other lists are labelled
        // by Name.
        var gridInfo = new GridListViewModeInfo(
            listViewModeDescriptor: StandardListViewModeDescriptor.Table,
            comparer: new DefaultPropertyComparer<IDocumentCreateViewModel, string>(c => c.File?.FileName),
            valueSelector: new ViewModelPropertyValueSelector<IDocumentCreateViewModel>(c => c.Name, c => c.File?.FileName),
            isSelectedColumnInfo: new IsSelectedCheckBoxGridViewColumnConfigurationInfo(isVisibleByDefault: true),
            defaultColumnInfos: new IGridViewColumnConfigurationInfo[] {
                new ValueIconGridViewColumnConfigurationInfo(new ValueIconGridViewColumnDefinition<IDocumentCreateViewModel, SCDocumentCreateConfigurationStateIcon, DocumentCreateConfigurationState>(new DocMgmtUserMessages.LblHeaderConfiguration(), c => c.ConfigurationState)),
                new EntityDragIconGridViewColumnConfigurationInfo(new EntityDragIconGridViewColumnDefinition<IDocumentCreateViewModel, IStorageLocationFileViewModel>(c => c.File, 0)),
                new StringGridViewColumnConfigurationInfo(new StringGridViewColumnDefinition<IDocumentCreateViewModel>(new Property_Name(), c => c.Name)),
                new DateTimeGridViewColumnConfigurationInfo(DateTimeGridViewColumnDefinition.Create<IDocumentCreateViewModel>(
                    new Property_DateDocumentPublished(),
                    c => c.DateDocumentPublished,
                    isIncludingTime: false,
                    dateTimeFormatType: DateTimeFormatType.FullDate)),
                new EntityHyperlink2GridViewColumnConfigurationInfo(new EntityHyperLinkGridViewColumnDefinition<IDocumentCreateViewModel, IDocumentKindViewModel>(
                        new Property_Kind(),
                        c => c.Kind,
                        c => c.Name,
                        0)
                ),
                new EntityListHyperLinkGridViewColumnConfigurationInfo(EntityListHyperLinkGridViewColumnDefinition.Create<IDocumentCreateViewModel, IOrganizationViewModel>(
                        new Property_Organizations(),
                        c => c.Organizations,
                        c => c.Name,
                        0)
                ),
                new EntityListHyperLinkGridViewColumnConfigurationInfo(EntityListHyperLinkGridViewColumnDefinition.Create<IDocumentCreateViewModel, IPersonViewModel>(
                        new Property_Persons(),
                        c => c.Persons,
                        p => p.LastName,
                        0)
                ),
                new EntityListHyperLinkGridViewColumnConfigurationInfo(EntityListHyperLinkGridViewColumnDefinition.Create<IDocumentCreateViewModel, IKeyWordViewModel>(
                        new Property_KeyWords(),
                        c => c.KeyWords,
                        k => k.Name,
                        0)
                ),
                new EntityListHyperLinkGridViewColumnConfigurationInfo(EntityListHyperLinkGridViewColumnDefinition.Create<IDocumentCreateViewModel, ICategoryViewModel>(
                        new Property_Categories(),
                        c => c.Categories,
                        c => c.Name,
                        0)
                )
            }
        );
        return gridInfo;
    }

    /// <summary>
    /// Both message classes carry the same German and English text. Because they are separate
    /// types, the default name message and the default description message stay distinct.
    /// </summary>
    [UserMessageInfoDe("Dokumenten-Daten")]
    [UserMessageInfoEn("Document data")]
    [Serializable]
    public sealed class DocumentCreateData_Name : UserMessage {
        public DocumentCreateData_Name() : base() { }
    }

    [UserMessageInfoDe("Dokumenten-Daten")]
    [UserMessageInfoEn("Document data")]
    [Serializable]
    public sealed class DocumentCreateData_Description : UserMessage {
        public DocumentCreateData_Description() : base() { }
    }

    /// <summary>
    /// The single list view definition uses the same grid as its default view and as its only
    /// alternative, so no other view mode is offered. The selector passes each item's Name to the
    /// base class.
    /// </summary>
    public DocumentCreateDisplayInfo() : base(
        defaultNameMessage: new DocumentCreateData_Name(),
        defaultDescriptionMessage: new DocumentCreateData_Description(),
        viewDefinitions: new ListViewDefinitionSet(
            new ListViewDefinitionInfo(
                viewModelType: typeof(IDocumentCreateViewModel),
                modelDefinitionKey: 0,
                defaultViewKind: gridInfo,
                alternativeViewKinds: new IListViewModeInfo[] { gridInfo }
            )
        ),
        selector: f => f.Name
    ) {
    }
}
