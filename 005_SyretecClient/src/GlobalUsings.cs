// The user messages of this part name their German and English texts with the attributes of
// Syretec.General.Messages without importing it, as the part was built with that namespace
// imported for every file.
global using Syretec.General.Messages;

// The files name path classes as PathEntities.XPath, the last segment of their namespace, as the part
// was built with that namespace known by its short name.
global using PathEntities = Syretec.Database.Model.Path.PathEntities;

// Three view factories name the controls of Syretec.Client.Controls as SCControls.X, the short name
// the part gave that namespace.
global using SCControls = Syretec.Client.Controls;

// Files of this part name the user messages of the entities as UserMessagesEntity.X and the commands
// of some entities as DocumentFilterCmd.X, StorageLocationFileCmd.X, StorageLocationDirectoryCmd.X and
// FileSystemCmd.X, the last segment of their namespaces, as the part was built with those namespaces
// known by their short names.
global using UserMessagesEntity = Syretec.General.UserMessagesEntity;
global using DocumentFilterCmd = Syretec.Client.Commands.DocumentFilterCmd;
global using StorageLocationFileCmd = Syretec.Client.Commands.StorageLocationFileCmd;
global using StorageLocationDirectoryCmd = Syretec.Client.Commands.StorageLocationDirectoryCmd;
global using FileSystemCmd = Syretec.Client.Commands.FileSystemCmd;
