// Namespaces named by a using of this part that hold none of the types it needs.
namespace Syretec.General.Messages.Interfaces { }
