/*
 * Maps a value to an icon descriptor: true selects the folder descriptor, false the file
 * descriptor, and any non-bool value, null included, yields null. Both descriptors are static and
 * shared.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Resources;

namespace Syretec.Client.Controls;

public class SCFileSystemItemIcon
    : SCValueIcon
{
    private static readonly IGenericDescriptor descFolder = new GenericDescriptor(StandardIconKeys.Folder, new LblFoler());
    private static readonly IGenericDescriptor descFile = new GenericDescriptor(StandardIconKeys.File, new UserMessages.LblFile());

    protected override IGenericDescriptor GetValueDescriptor(object val)
    {
        if ( val is bool isFolder )
        {
            return isFolder
                ? descFolder
                : descFile;
        }
        else
        {
            return null;
        }
    }
}
