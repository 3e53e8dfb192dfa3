/*
 * Lists which date of a document can be chosen: the document's own date, or the file's created,
 * modified or accessed time.
 */
namespace Syretec.Client.ViewModels;

public enum DocumentDateType
{
   Document,
   FileCreated,
   FileModified,
   FileAccessed
}
