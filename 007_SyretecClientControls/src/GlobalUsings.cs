// The controls of this part call the SCControl helpers (SetBinding, DisableErrorTemplate,
// InitSCDataContextProperty, ...) without naming the class, and several of them use
// ApplicationEvent without importing Syretec.General.Trace, as the part was built with both
// imported for every file.
global using static Syretec.Client.Controls.SCControl;
global using Syretec.General.Trace;
