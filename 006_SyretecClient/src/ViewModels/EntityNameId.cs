using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System.Security.AccessControl;

namespace Syretec.Client.ViewModels;

#region Public Enumerations


/// <summary>
/// Describes how a reference property changed: not at all, to an existing entity, or to a new one.
/// </summary>
public enum ReferencePropertyChangeType
{
   Unchanged,
   ChangedExisting,
   ChangedNew,
   Add = ChangedNew,          // the name the table edit control (007) reads for ChangedNew
   Modify = ChangedExisting   // the name the table edit control (007) reads for ChangedExisting
}

#endregion

#region Public Interfaces

/// <summary>
/// Maps entity IDs to names and back, and notifies observers about changes.
/// </summary>
public interface IEntityNameIdMapper
{
   #region Methods

   string GetName( long id );
   /// <summary>
   /// Try-pattern lookup: returns false when no entity uses the name.
   /// </summary>
   bool TryGetId( string name, out long id );


   // Subscribe to name changes of a known entity
   void SubscribeNameChange( IEntityNameChangeObserver observer, long id );
   void UnsubscribeNameChange( IEntityNameChangeObserver oberserver, long id );

   // Subscribe to usage of a specific name
   void SubscribeNameUsage( IEntityNameUsageObserver observer, string name );
   void UnsubscribeNameUsage( IEntityNameUsageObserver oberserver, string name );


   /// <summary>
   /// Checks only the ID; no name is needed.
   /// </summary>
   bool ExistsEntityID( long id );
   #endregion
}


/// <summary>
/// A reference property edited by name. ID is null until a target entity is set.
/// </summary>
public interface IEntityNamePropertyViewModel
{
   #region Properties

   long? ID          { get; }
   string Name       { get; set; }

   ReferencePropertyChangeType ChangeType { get; }
   public bool                 IsEditing  { get; }

   #endregion

   #region Methods

   /// <summary>
   /// ClearTargetEntity and SetTargetEntity set or remove the referenced entity as a unit, so ID
   /// and name are changed together.
   /// </summary>
   void ClearTargetEntity();
   void SetTargetEntity( long newId, string newName );

   #endregion
}
#endregion
