/*
 * Holds one DEL_Person record as an EntityViewModel that doubles as the IDEL_Person entity, giving
 * edit tracking for its scalar columns, two relations (DeletedItem, Tenant) and three child lists.
 * Each scalar column has three fields: the current value, a _db value and an _equal flag. Every
 * lifecycle override first calls its base, then hands those fields by ref to a base helper, column
 * by column in one fixed order. The three lists (CommunicationChannels, Locations, Organizations)
 * appear only in InitializeData and their getters. Resetting, database updates, accepting and
 * discarding here touch scalar and relation columns only. The child and list fields stay null
 * until InitializeData fills them through ref parameters.
 */
using Syretec.Client.ViewModel;
using Syretec.Client;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels
{
	public class DEL_PersonViewModel : EntityViewModel, IDEL_Person, IDEL_PersonViewModel
	{
		/// <summary>
		/// Child view model for DeletedItem; every DeletedItemID helper call passes it along with
		/// the ID triple.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		private long deletedItemID;
		private long deletedItemID_db;
		private bool deletedItemID_equal;
		/// <summary>
		/// Child view model for Tenant, passed to every TenantID helper the same way.
		/// </summary>
		private TenantViewModel tenant;
		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		/// <summary>
		/// The concrete list type also carries the item factory and a long type argument, while the
		/// public getter exposes only the interface.
		/// </summary>
		private EntityListViewModel<DEL_Person_CommunicationChannelViewModel, DEL_Person_CommunicationChannelViewModelFactory, IDEL_Person_CommunicationChannelViewModel, long> communicationChannels;
		private EntityListViewModel<DEL_Person_LocationViewModel, DEL_Person_LocationViewModelFactory, IDEL_Person_LocationViewModel, long> locations;
		private EntityListViewModel<DEL_Person_OrganizationViewModel, DEL_Person_OrganizationViewModelFactory, IDEL_Person_OrganizationViewModel, long> organizations;
		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool dateCreate_equal;
		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool dateModify_equal;
		/// <summary>
		/// String columns use the same triple as the others; FirstName, LastName and Title follow
		/// this pattern.
		/// </summary>
		private string firstName;
		private string firstName_db;
		private bool firstName_equal;
		private string lastName;
		private string lastName_db;
		private bool lastName_equal;
		private long rowVersion;
		private long rowVersion_db;
		private bool rowVersion_equal;
		private string title;
		private string title_db;
		private bool title_equal;
		
		/// <summary>
		/// Fixes the entity name literal for this type; the protected constructor lets a subclass
		/// supply a different one.
		/// </summary>
		public DEL_PersonViewModel(EntityPathes pathes)
			: this("DEL_Person", pathes)
		{}
		
		protected DEL_PersonViewModel(string entityName, EntityPathes pathes)
			:base(entityName, pathes)
		{
			// Every value and its _db twin start at default(T), so each flag starts true to match
			// that pair.
			this.deletedItemID_equal = true;
			this.tenantID_equal = true;
			this.dateCreate_equal = true;
			this.dateModify_equal = true;
			this.firstName_equal = true;
			this.lastName_equal = true;
			this.rowVersion_equal = true;
			this.title_equal = true;
		}
		#region (Relation) DeletedItem
		public IDeletedItemViewModel DeletedItem
		{
			get { return this.deletedItem; }
		}
		public long DeletedItemID 
		{
			get { return this.deletedItemID; }
			// Routes through the base helper with the DeletedItem child instead of assigning the
			// field; DeletedItem itself has no setter, so the relation changes only through this
			// ID.
			set { this.SetPropertyValueReference(nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value); }
		}
		#endregion
		#region (Relation) Tenant
		public ITenantViewModel Tenant
		{
			get { return this.tenant; }
		}
		public override long TenantID 
		{
			get { return this.tenantID; }
			// Overrides a base member, so callers holding an EntityViewModel reach this tenantID
			// triple and the Tenant child.
			set { this.SetPropertyValueReference(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value); }
		}
		#endregion
		#region (List) CommunicationChannels
		public IEntityListViewModel<IDEL_Person_CommunicationChannelViewModel> CommunicationChannels
		{
			// Read-only; the list object is replaced only when InitializeData passes the field by
			// ref, and callers change its contents through the list view model.
			get { return this.communicationChannels; }
		}
		#endregion
		#region (List) Locations
		public IEntityListViewModel<IDEL_Person_LocationViewModel> Locations
		{
			get { return this.locations; }
		}
		#endregion
		#region (List) Organizations
		public IEntityListViewModel<IDEL_Person_OrganizationViewModel> Organizations
		{
			get { return this.organizations; }
		}
		#endregion
		public DateTime DateCreate 
		{
			get { return this.dateCreate; }
			set { this.SetPropertyValue(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value); }
		}
		public DateTime DateModify 
		{
			get { return this.dateModify; }
			set { this.SetPropertyValue(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value); }
		}
		public string FirstName 
		{
			get { return this.firstName; }
			// Like every scalar setter, this passes current, _db and flag together so the base
			// helper can compare and record the change in one place.
			set { this.SetPropertyValue(nameof(FirstName), ref this.firstName, ref this.firstName_db, ref this.firstName_equal, value); }
		}
		public string LastName 
		{
			get { return this.lastName; }
			set { this.SetPropertyValue(nameof(LastName), ref this.lastName, ref this.lastName_db, ref this.lastName_equal, value); }
		}
		public long RowVersion 
		{
			get { return this.rowVersion; }
			set { this.SetPropertyValue(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value); }
		}
		public string Title 
		{
			get { return this.title; }
			set { this.SetPropertyValue(nameof(Title), ref this.title, ref this.title_db, ref this.title_equal, value); }
		}
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			// Relation children are created after the base data and before the lists; each string
			// matches the property name it backs.
			this.InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref this.deletedItem);
			this.InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref this.tenant);
			// Each list is built with its item view model, item factory and item interface type,
			// and keeps the same name-matching string as the relations.
			this.InitChildEntityListViewModel<DEL_Person_CommunicationChannelViewModel, DEL_Person_CommunicationChannelViewModelFactory, IDEL_Person_CommunicationChannelViewModel>(evt, "CommunicationChannels", ref this.communicationChannels);
			this.InitChildEntityListViewModel<DEL_Person_LocationViewModel, DEL_Person_LocationViewModelFactory, IDEL_Person_LocationViewModel>(evt, "Locations", ref this.locations);
			this.InitChildEntityListViewModel<DEL_Person_OrganizationViewModel, DEL_Person_OrganizationViewModelFactory, IDEL_Person_OrganizationViewModel>(evt, "Organizations", ref this.organizations);
		}
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			// Each relation clears its ID triple before its child view model, and only the child
			// step receives isNull; the lists are not reset here.
			this.SetPropertyValueDefault<long>(nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
			this.SetPropertyReferenceDefault(evt, this.deletedItem, isNull);
			this.SetPropertyValueDefault<long>(nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			this.SetPropertyReferenceDefault(evt, this.tenant, isNull);
			this.SetPropertyValueDefault<DateTime>(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			this.SetPropertyValueDefault<DateTime>(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			// String and DateTime columns reset through the same generic helper as long columns,
			// typed by their field.
			this.SetPropertyValueDefault<string>(nameof(FirstName), ref this.firstName, ref this.firstName_db, ref this.firstName_equal);
			this.SetPropertyValueDefault<string>(nameof(LastName), ref this.lastName, ref this.lastName_db, ref this.lastName_equal);
			this.SetPropertyValueDefault<long>(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
			this.SetPropertyValueDefault<string>(nameof(Title), ref this.title, ref this.title_db, ref this.title_equal);
		}
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			// A single cast to IDEL_Person lets each following line read its matching column;
			// forceFieldChange passes through unchanged to every column.
			var entity = this.CastToEntityType<IDEL_Person>(entityData);
			// Only the two relation columns take queryParameterUpdater and their child view model;
			// plain columns go through SetPropertyValueDB.
			this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, entity.DeletedItemID, forceFieldChange);
			this.SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, entity.TenantID, forceFieldChange);
			this.SetPropertyValueDB<DateTime>(nameof(DateCreate), ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, entity.DateCreate, forceFieldChange);
			this.SetPropertyValueDB<DateTime>(nameof(DateModify), ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, entity.DateModify, forceFieldChange);
			// String columns share the generic path with the others, so FirstName, LastName and
			// Title each compare and store as their own triple.
			this.SetPropertyValueDB<string>(nameof(FirstName), ref this.firstName, ref this.firstName_db, ref this.firstName_equal, entity.FirstName, forceFieldChange);
			this.SetPropertyValueDB<string>(nameof(LastName), ref this.lastName, ref this.lastName_db, ref this.lastName_equal, entity.LastName, forceFieldChange);
			this.SetPropertyValueDB<long>(nameof(RowVersion), ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, entity.RowVersion, forceFieldChange);
			this.SetPropertyValueDB<string>(nameof(Title), ref this.title, ref this.title_db, ref this.title_equal, entity.Title, forceFieldChange);
		}
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			// The current value is passed by value, so accepting can only write _db and the flag:
			// with deletedItemID 7 and deletedItemID_db 5, _db can become 7 while the current
			// value stays 7.
			this.AcceptPropertyValueChange<long>(this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal);
			this.AcceptPropertyValueChange<long>(this.tenantID, ref this.tenantID_db, ref this.tenantID_equal);
			this.AcceptPropertyValueChange<DateTime>(this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal);
			this.AcceptPropertyValueChange<DateTime>(this.dateModify, ref this.dateModify_db, ref this.dateModify_equal);
			// With title "b" and title_db "a", accepting can move "b" into title_db, but title
			// cannot change here.
			this.AcceptPropertyValueChange<string>(this.firstName, ref this.firstName_db, ref this.firstName_equal);
			this.AcceptPropertyValueChange<string>(this.lastName, ref this.lastName_db, ref this.lastName_equal);
			this.AcceptPropertyValueChange<long>(this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal);
			this.AcceptPropertyValueChange<string>(this.title, ref this.title_db, ref this.title_equal);
		}
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			// This is the reverse of accepting: _db is passed by value and the current value by
			// ref. With deletedItemID 7 and _db 5, the current value can return to 5 while _db
			// stays 5. Only relation columns use referencePropertyValueSetter.
			this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DeletedItemID), ref this.deletedItemID, this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem);
			this.DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant);
			this.DiscardPropertyValueChange<DateTime>(nameof(DateCreate), ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal);
			this.DiscardPropertyValueChange<DateTime>(nameof(DateModify), ref this.dateModify, this.dateModify_db, ref this.dateModify_equal);
			// For strings the same holds: title "b" with title_db "a" can go back to "a", and
			// title_db cannot change.
			this.DiscardPropertyValueChange<string>(nameof(FirstName), ref this.firstName, this.firstName_db, ref this.firstName_equal);
			this.DiscardPropertyValueChange<string>(nameof(LastName), ref this.lastName, this.lastName_db, ref this.lastName_equal);
			this.DiscardPropertyValueChange<long>(nameof(RowVersion), ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal);
			this.DiscardPropertyValueChange<string>(nameof(Title), ref this.title, this.title_db, ref this.title_equal);
		}
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			// Only base observers are removed; nothing in this type subscribes its own.
			base.UnsubscribeAllTranslationObservers(evt);
		}
		#region EntityViewModel overrides

		public override IEntity AsEntity()
		{
			// Because the class implements IDEL_Person, the view model is returned as its own
			// entity data and no separate object is built.
			return this;
		}

		#endregion

		#region (Relation) DeletedItem

		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
		{
			// C# does not allow ref parameters in async methods, so any writes the helper makes
			// through these refs happen before the Task comes back.
			return this.SetPropertyValueReferenceAsync(evt, nameof(DeletedItemID), ref this.deletedItemID, ref this.deletedItemID_db, ref this.deletedItemID_equal, this.deletedItem, value);
		}

		#endregion

		#region (Relation) Tenant

		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			// Same pattern as SetDeletedItemIDAsync, for the tenantID triple and the Tenant child.
			return this.SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
		}

		#endregion
		
		#region IDEL_Person members

		/// <summary>
		/// The explicit IEntity.ID forwards get and set to the inherited ID, so both paths share
		/// one value.
		/// </summary>
		long IEntity.ID
		{
			get { return this.ID; }
			set { this.ID = value; }
		}
		
		#endregion
	}
}
