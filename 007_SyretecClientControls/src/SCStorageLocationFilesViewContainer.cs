/*
 * Hosts SCStorageLocationFilesView by closing SCEntityControlContainer over that control type.
 */
using Syretec.Client;

namespace Syretec.Client.Controls
{
    public class SCStorageLocationFilesViewContainer : SCEntityControlContainer<SCStorageLocationFilesView>
    {
    }
}
