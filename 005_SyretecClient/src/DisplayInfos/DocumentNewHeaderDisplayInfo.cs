/*
 * Describes how document new-header view models appear in the client. It follows the same pattern:
 * a container registration hook, a grid layout built once in a static field, and a constructor
 * that hands the layout and two localized default messages to the base display-info class. Its
 * grid has a selection checkbox plus columns for the published date, a kind hyperlink, the name,
 * and a hyperlink to the stored file labelled with its file name.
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
internal class DocumentNewHeaderDisplayInfo : BusinessObjectDisplayInfo<IDocumentNewHeaderViewModel> {
    /// <summary>
    /// The container picks this method up through its attribute. The helper binds this display info
    /// to IDocumentNewHeaderViewModel, which matches the base class type argument.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<DocumentNewHeaderDisplayInfo, IDocumentNewHeaderViewModel>(c);
    }

    /// <summary>
    /// This field is initialized before any instance exists, so the constructor can pass it as both
    /// the default view and the alternative view.
    /// </summary>
    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

    private static GridListViewModeInfo CreateGridListViewModeInfo()
    {
        // Rows are compared by file name, with a null key when File is null. The date column shows
        // the full date without time, and the file column links to the file entity, labelled by
        // FileName.
        var gridInfo = new GridListViewModeInfo(
            listViewModeDescriptor: StandardListViewModeDescriptor.Table,
            comparer: new DefaultPropertyComparer<IDocumentNewHeaderViewModel, string>(c => c.File?.FileName),
            valueSelector: new ViewModelPropertyValueSelector<IDocumentNewHeaderViewModel>(c => c.Name, c => c.File?.FileName),
            isSelectedColumnInfo: new IsSelectedCheckBoxGridViewColumnConfigurationInfo(isVisibleByDefault: true),
            defaultColumnInfos: new IGridViewColumnConfigurationInfo[] {
                new DateTimeGridViewColumnConfigurationInfo(DateTimeGridViewColumnDefinition.Create<IDocumentNewHeaderViewModel>(
                    new Property_DateDocumentPublished(),
                    c => c.DateDocumentPublished,
                    isIncludingTime: false,
                    dateTimeFormatType: DateTimeFormatType.FullDate)),
                new EntityHyperLinkGridViewColumnConfigurationInfo(new EntityHyperLinkGridViewColumnDefinition<IDocumentNewHeaderViewModel, IDocumentKindViewModel>(
                        new Property_Kind(),
                        c => c.Kind,
                        c => c.Name,
                        0)
                ),
                new StringGridViewColumnConfigurationInfo(new StringGridViewColumnDefinition<IDocumentNewHeaderViewModel>(new Property_Name(), c => c.Name)),
                new EntityHyperLinkGridViewColumnConfigurationInfo(new EntityHyperLinkGridViewColumnDefinition<IDocumentNewHeaderViewModel, IStorageLocationFileViewModel>(
                        new Property_File(),
                        c => c.File,
                        c => c.FileName,
                        0)
                )
            }
        );
        return gridInfo;
    }

    /// <summary>
    /// Both message classes hold identical text, and keeping them as separate types keeps the name
    /// and description messages distinct.
    /// </summary>
    [UserMessageInfoDe("Dokumenten-Daten")]
    [UserMessageInfoEn("Document data")]
    [Serializable]
    public sealed class DocumentNewHeader_Name : UserMessage {
        public DocumentNewHeader_Name() : base() { }
    }

    [UserMessageInfoDe("Dokumenten-Daten")]
    [UserMessageInfoEn("Document data")]
    [Serializable]
    public sealed class DocumentNewHeader_Description : UserMessage {
        public DocumentNewHeader_Description() : base() { }
    }

    /// <summary>
    /// Only the grid is offered as a view mode. The selector passes each item's Name to the base
    /// class.
    /// </summary>
    public DocumentNewHeaderDisplayInfo() : base(
        defaultNameMessage: new DocumentNewHeader_Name(),
        defaultDescriptionMessage: new DocumentNewHeader_Description(),
        viewDefinitions: new ListViewDefinitionSet(
            new ListViewDefinitionInfo(
                viewModelType: typeof(IDocumentNewHeaderViewModel),
                modelDefinitionKey: 0,
                defaultViewKind: gridInfo,
                alternativeViewKinds: new IListViewModeInfo[] { gridInfo }
            )
        ),
        selector: f => f.Name
    ) {
    }
}
