/*
 * Describes how IFileSystemFileInfo items appear in list views. It uses a single table layout
 * built once into the static gridInfo and shared by both grid slots of the list definition. Name
 * serves as the display text, the comparison key and the only value selector entry. The grid shows
 * a name column and two date columns, for creation and modification. Two nested user messages
 * provide the localized name and description passed to the base constructor.
 */
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.General.Collections;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.DisplayInfos;

[ContainerRegistrationInfoClass]
internal class FileSystemFileInfoDisplayInfo :
    BusinessObjectDisplayInfo<IFileSystemFileInfo>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationClientHelper.RegisterBusinessObjectDisplayInfo<FileSystemFileInfoDisplayInfo,
            IFileSystemFileInfo>(c);
    }

    /// <summary>
    /// gridInfo is already set here because static field initialization precedes the first instance
    /// constructor.
    /// </summary>
    public FileSystemFileInfoDisplayInfo() : base(
        new FileSystemFileInfo_Name(),
        new FileSystemFileInfo_Description(),
        new ListViewDefinitionSet(
            new ListViewDefinitionInfo(typeof(IFileSystemFileInfo), 0, gridInfo, gridInfo)
        ),
        file => file.Name
    )
    {
    }

    private static readonly GridListViewModeInfo gridInfo = CreateGridListViewModeInfo();

    private static GridListViewModeInfo CreateGridListViewModeInfo()
    {
        // Items are ordered and matched by Name alone. Two files with the same name in different
        // places therefore share a key.
        DefaultPropertyComparer<IFileSystemFileInfo, string?> listViewEntityComparer =
            new(c => c.Name);

        StringGridViewColumnDefinition<IFileSystemFileInfo> nameGrdViewColumnDef = new(
            new Property_Name(),
            c => c.Name
        );

        // Both date columns pass true as their last argument, unlike the published-date column in
        // DocumentNewHeaderExtDisplayInfo.
        DateTimeGridViewColumnDefinition dateCreateDef = DateTimeGridViewColumnDefinition.Create<IFileSystemFileInfo>(
            new Property_DateCreate(),
            f => f.DateCreate,
            true
        );

        DateTimeGridViewColumnDefinition dateModifyDef = DateTimeGridViewColumnDefinition.Create<IFileSystemFileInfo>(
            new Property_DateModify(),
            f => f.DateModify,
            true
        );

        ViewModelPropertyValueSelector<IFileSystemFileInfo> gridValueSelector = new(
            c => c.Name
        );

        // The null fills the slot where DocumentNewHeaderExtDisplayInfo passes its selection
        // checkbox configuration. The creation-date configuration gets an extra false argument
        // that the modification-date configuration leaves out.
        return new GridListViewModeInfo(
            StandardListViewModeDescriptor.Table,
            listViewEntityComparer,
            gridValueSelector,
            null,
            new StringGridViewColumnConfigurationInfo(nameGrdViewColumnDef),
            new DateTimeGridViewColumnConfigurationInfo(dateCreateDef, false),
            new DateTimeGridViewColumnConfigurationInfo(dateModifyDef)
        );
    }

    /// <summary>
    /// Each message class carries a German and an English text attribute, and is marked
    /// Serializable like the other user messages.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Datei Information")]
    [UserMessageInfoEn("File information")]
    public class FileSystemFileInfo_Name() : UserMessage;

    [Serializable]
    [UserMessageInfoDe("Datei des Dateisystems")]
    [UserMessageInfoEn("Information über eine Datei im Dateisystem")]
    public class FileSystemFileInfo_Description() : UserMessage;
}
