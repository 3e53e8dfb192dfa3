/*
 * Lets an application event trigger an asynchronous refresh of a document list query.
 */
using Syretec.General.Trace;
using Syretec.Client;

namespace Syretec.Client.ViewModels;

public interface IDocumentListQueryUpdater
{
   #region Methods

   Task UpdateDocumentListQueryAsync( ApplicationEvent evt );

   #endregion

}
