/*
 * Boolean icon for storage entries: SCBoolIcon receives a folder descriptor for true and a generic
 * one for false, each built from an icon key and two storage-location messages.
 */
using Syretec.Client.Resources;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Client.Controls;

public class SCIsDirectoryIcon
    : SCBoolIcon
{
    private static readonly GenericDescriptor descIsDirectory_true = new GenericDescriptor(
        StandardIconKeys.Folder,
        new Entity_StorageLocationDirectory(),
        new Entity_StorageLocationDirectory()
    );
    private static readonly GenericDescriptor descIsDirectory_false = new GenericDescriptor(
        StandardIconKeys.Generic,
        new Entity_StorageLocationFile(),
        new Entity_StorageLocationFile()
    );

    public SCIsDirectoryIcon()
        : base(descIsDirectory_true, descIsDirectory_false) {}
}
