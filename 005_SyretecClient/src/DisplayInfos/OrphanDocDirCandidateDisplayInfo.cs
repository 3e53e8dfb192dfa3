/*
 * Describes how IOrphanDocDirCandidateViewModel entries appear in list views. A single table
 * layout is built once into the static gridInfo and used for both grid slots. Path is the display
 * text, comparison key and value selector. The visible columns are DirectoryPath as plain text and
 * Name as a link. That link opens the entry's Path, so the text shown and the target opened come
 * from different properties. Two nested sealed user messages supply the localized name and
 * description.
 */
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.UserMessages;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;
using Syretec.Composition;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.DisplayInfos;

[ContainerRegistrationInfoClass]
internal class OrphanDocDirCandidateDisplayInfo :
    BusinessObjectDisplayInfo<IOrphanDocDirCandidateViewModel>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<OrphanDocDirCandidateDisplayInfo,
            IOrphanDocDirCandidateViewModel>(c);
    }

    /// <summary>
    /// The display text is the full Path rather than the Name shown in the grid.
    /// </summary>
    public OrphanDocDirCandidateDisplayInfo() : base(
        new OrphanDocDirCandidate_Name(),
        new OrphanDocDirCandidate_Description(),
        new ListViewDefinitionSet(
            new ListViewDefinitionInfo(typeof(IOrphanDocDirCandidateViewModel), 0, gridInfo, gridInfo)
        ),
        f => f.Path
    )
    {
    }

    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

    private static GridListViewModeInfo CreateGridListViewModeInfo()
    {
        // Entries are keyed on the full Path, so two candidates with the same Name in different
        // directories remain distinct.
        DefaultPropertyComparer<IOrphanDocDirCandidateViewModel, string?> listViewEntityComparer =
            new(c => c.Path);

        StringGridViewColumnDefinition<IOrphanDocDirCandidateViewModel> directoryPathGrdViewColumnDef = new(
            new LblDirectoryPath(),
            c => c.DirectoryPath
        );

        // Name is the link text, and the value selected by v => v.Path is what the link opens.
        FileOpenHyperlinkGridViewColumnDefinition nameGrdViewColumnDef = FileOpenHyperlinkGridViewColumnDefinition.Create<IOrphanDocDirCandidateViewModel>(
            new LblName(),
            c => c.Name,
            v => v.Path
        );

        ViewModelPropertyValueSelector<IOrphanDocDirCandidateViewModel> gridValueSelector = new(
            c => c.Path
        );

        // The null leaves out a selection checkbox configuration. The columns appear in the order
        // directory path, then name link.
        return new GridListViewModeInfo(
            StandardListViewModeDescriptor.Table,
            listViewEntityComparer,
            gridValueSelector,
            null,
            new StringGridViewColumnConfigurationInfo(directoryPathGrdViewColumnDef),
            new FileOpenHyperlinkGrdViewColumnConfigurationInfo(nameGrdViewColumnDef)
        );
    }
    
    /// <summary>
    /// These sealed messages provide the localized texts handed to the base constructor.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Verzeichnis Kandidat")]
    [UserMessageInfoEn("Directory candidate")]
    public sealed class OrphanDocDirCandidate_Name : UserMessage;

    [Serializable]
    [UserMessageInfoDe("Kandidat für eine verwaistes Verzeichnis")]
    [UserMessageInfoEn("Canidate for an orphan directory")]
    public sealed class OrphanDocDirCandidate_Description : UserMessage;
}
