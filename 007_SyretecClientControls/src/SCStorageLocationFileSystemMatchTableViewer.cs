/*
 * Closes the generic table viewer over the file-system match view model, giving the PART_TvMatches
 * template part a concrete type.
 */
using Syretec.Client.EntityViewModels;
using Syretec.Client.StandardControls;
using Syretec.Client.ViewModels;
using System.Runtime.CompilerServices;

namespace Syretec.Client.Controls
{
    public class SCStorageLocationFileSystemMatchTableViewer : SCBoTableViewer<IStorageLocationFileSystemMatchViewModel>
    {
    }
}
