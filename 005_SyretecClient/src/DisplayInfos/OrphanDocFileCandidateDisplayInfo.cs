/*
 * Describes how IOrphanDocFileCandidateViewModel entries appear in list views. It follows the same
 * pattern as the orphan directory display info, with FilePath as the display text, comparison key
 * and value selector. CreateGridListViewModelInfo runs once to fill the static gridInfo, and that
 * one layout serves both grid slots. The grid shows the directory path, a file-name link that
 * opens FilePath, and the file's creation and modification dates. Nested sealed user messages give
 * the localized name and description.
 */
using System.Diagnostics.CodeAnalysis;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.DisplayInfos;

[ContainerRegistrationInfoClass]
internal class OrphanDocFileCandidateDisplayInfo :
    BusinessObjectDisplayInfo<IOrphanDocFileCandidateViewModel>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer container)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<OrphanDocFileCandidateDisplayInfo,
            IOrphanDocFileCandidateViewModel>(container);
    }

    /// <summary>
    /// Uses FilePath for the display text, while the grid shows the shorter FileName.
    /// </summary>
    public OrphanDocFileCandidateDisplayInfo() : base(
        new OrphanDocFileCandidate_Name(),
        new OrphanDocFileCandidate_Description(),
        new ListViewDefinitionSet(
            new ListViewDefinitionInfo(typeof(IOrphanDocFileCandidateViewModel), 0, gridInfo, gridInfo)
        ),
        f => f.FilePath
    )
    {
    }

    /// <summary>
    /// Static initialization fills this field before the constructor's base call reads it. A null
    /// would otherwise reach the list definition.
    /// </summary>
    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModelInfo();

    private static GridListViewModeInfo CreateGridListViewModelInfo()
    {
        // Entries are ordered and matched by the full FilePath, so equal file names in different
        // directories do not collide.
        DefaultPropertyComparer<IOrphanDocFileCandidateViewModel, string?> listViewEntityComparer =
            new(c => c.FilePath);

        StringGridViewColumnDefinition<IOrphanDocFileCandidateViewModel> directoryPathGrdViewColumnDef = new(
            new LblDirectoryPath(),
            c => c.DirectoryPath
        );

        // FileName is the link text, and FilePath is what the link opens.
        FileOpenHyperlinkGridViewColumnDefinition fileNameGrdViewColumnDef = FileOpenHyperlinkGridViewColumnDefinition
            .Create<IOrphanDocFileCandidateViewModel>(
                new LblName(),
                c => c.FileName,
                c => c.FilePath
            );

        // Both date columns pass true as their last argument, the same as the file-system display
        // info.
        DateTimeGridViewColumnDefinition fileDateCreateGrd = DateTimeGridViewColumnDefinition.
            Create<IOrphanDocFileCandidateViewModel>(
                new LblFileDateCreate(),
                c => c.FileDateCreate,
                true
            );

        DateTimeGridViewColumnDefinition fileDateModifyGrd = DateTimeGridViewColumnDefinition.
            Create<IOrphanDocFileCandidateViewModel>(
                new LblFileDateModify(),
                c => c.FileDateModify,
                true
            );

        ViewModelPropertyValueSelector<IOrphanDocFileCandidateViewModel> gridValueSelector = new(
            c => c.FilePath
        );

        // The null leaves out a selection checkbox configuration. The columns run as directory
        // path, file link, creation date, modification date.
        return new GridListViewModeInfo(
            StandardListViewModeDescriptor.Table,
            listViewEntityComparer,
            gridValueSelector,
            null,
            new StringGridViewColumnConfigurationInfo(directoryPathGrdViewColumnDef),
            new FileOpenHyperlinkGrdViewColumnConfigurationInfo(fileNameGrdViewColumnDef),
            new DateTimeGridViewColumnConfigurationInfo(fileDateCreateGrd),
            new DateTimeGridViewColumnConfigurationInfo(fileDateModifyGrd)
        );
    }

    /// <summary>
    /// Each sealed message carries German and English text for the name passed to the base
    /// constructor.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Datei Kandidat")]
    [UserMessageInfoEn("File candidate")]
    public sealed class OrphanDocFileCandidate_Name : UserMessage;

    [Serializable]
    [UserMessageInfoDe("Kandidate für ein verwaistes Dokument")]
    [UserMessageInfoEn("Canidate for an orphan document")]
    public sealed class OrphanDocFileCandidate_Description : UserMessage;
}
