// The user messages of this part name their German and English texts with the attributes of
// Syretec.General.Messages without importing it, as the part was built with that namespace
// imported for every file.
global using Syretec.General.Messages;
