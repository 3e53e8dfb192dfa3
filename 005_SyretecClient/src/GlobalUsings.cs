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
