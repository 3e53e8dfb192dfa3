/*
 * Defines two callback contracts. One is told when an entity name is used, along with that
 * entity's id. The other is told when a known entity is renamed or deleted. IEntityNameIdMapper's
 * SubscribeNameUsage and SubscribeNameChange accept these observers.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System.Security.AccessControl;

namespace Syretec.Client.ViewModels;

public interface IEntityNameUsageObserver
{
   #region Methods

   void OnEntityNameUsed( string entityName, long entityId );

   #endregion
}
public interface IEntityNameChangeObserver
{
   #region Methods

   void OnNameChanged( long entityId, string oldName, string newName );

   void OnEntityDeleted( long entityId );
   #endregion
}
