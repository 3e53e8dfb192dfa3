/*
 * Describes how IDocumentNewHeaderExtViewModel entities are shown in list views. It supplies a
 * name and description message, one list definition whose two grid slots both use the same table
 * layout, and Name as the display text. The static gridInfo is built once by
 * CreateGridListViewModeInfo. That layout pairs a comparer keyed on the attached file's name with
 * a value selector on Name and file name. It then adds column configurations for selection,
 * published date, kind, name and file. Register passes the class to the shared container helper.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.UserMessages;
using Syretec.Composition;
using Syretec.General.Collections;
using Syretec.General.UserMessagesEntity;

// ReSharper disable ArrangeThisQualifier

namespace Syretec.Client.DisplayInfos;

[SuppressMessage("ReSharper", "ClassNeverInstantiated.Global")]
[ContainerRegistrationInfoClass]
public class DocumentNewHeaderExtDisplayInfo :
    BusinessObjectDisplayInfo<IDocumentNewHeaderExtViewModel>
{
    /// <summary>
    /// Hands this class and its view model interface to the shared helper, so the registration is
    /// tied to both types.
    /// </summary>
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<DocumentNewHeaderExtDisplayInfo,
            IDocumentNewHeaderExtViewModel>(c);
    }

    /// <summary>
    /// The base receives gridInfo for both grid slots. That works because the static field is
    /// initialized before any instance constructor runs.
    /// </summary>
    public DocumentNewHeaderExtDisplayInfo() : base(
        new DocumentNewHeaderExt_Name(),
        new DocumentNewHeaderExt_Description(),
        new ListViewDefinitionSet(
            new ListViewDefinitionInfo(typeof(IDocumentNewHeaderExtViewModel), 0, gridInfo, gridInfo)
        ),
        c => c.Name
    )
    {
    }

    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

    private static GridListViewModeInfo CreateGridListViewModeInfo()
    {
        // Rows are compared by the attached file's name. When File is null, the ?. operator yields
        // a null key instead of throwing.
        DefaultPropertyComparer<IDocumentNewHeaderExtViewModel, string?> listViewEntityComparer =
            new(c => c.File?.FileName);

        StringGridViewColumnDefinition<IDocumentNewHeaderExtViewModel> nameGrdViewColumnDef = new(
            new Property_Name(),
            c => c.Name
        );

        // The link column shows the kind's Name as its text. The kind entity itself is the link
        // target.
        EntityHyperLinkGridViewColumnDefinition<IDocumentNewHeaderExtViewModel, IDocumentKindViewModel> kindGrdViewColumnDef =
            new(
                new Property_Kind(),
                c => c.Kind,
                c => c.Name
            );

        EntityHyperLinkGridViewColumnDefinition<IDocumentNewHeaderExtViewModel, IStorageLocationFileViewModel>
            fileGrdViewColumnDef =
                new(
                    new Property_File(),
                    c => c.File,
                    c => c.FileName
                );

        // This column passes false as the last argument, where the file-system and orphan-file
        // display infos pass true for their date columns.
        DateTimeGridViewColumnDefinition dateDocumentPublishedGrdViewColumnDef =
            DateTimeGridViewColumnDefinition.Create<IDocumentNewHeaderExtViewModel>(
                new Property_DateDocumentPublished(),
                c => c.DateDocumentPublished,
                false
            );

        // The selector values are Name and the file name. The file name is null when File is null,
        // as in the comparer.
        ViewModelPropertyValueSelector<IDocumentNewHeaderExtViewModel> gridValueSelector = new(
            c => c.Name,
            c => c.File?.FileName
        );

        // The columns appear in the order given here: selection checkbox, published date, kind,
        // name, file. This differs from the order in which the definitions are built above.
        return new GridListViewModeInfo(
            StandardListViewModeDescriptor.Table,
            listViewEntityComparer,
            gridValueSelector,
            new IsSelectedCheckBoxGridViewColumnConfigurationInfo(true),
            new DateTimeGridViewColumnConfigurationInfo(dateDocumentPublishedGrdViewColumnDef),
            new EntityHyperLinkGridViewColumnConfigurationInfo(kindGrdViewColumnDef),
            new StringGridViewColumnConfigurationInfo(nameGrdViewColumnDef),
            new EntityHyperLinkGridViewColumnConfigurationInfo(fileGrdViewColumnDef)
        );
    }
}
