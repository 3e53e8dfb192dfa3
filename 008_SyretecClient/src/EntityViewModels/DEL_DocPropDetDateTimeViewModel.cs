/*
 * Holds the client view model for a date-time document property and the factory that creates it.
 * Register puts the factory into the container under the entity's name constant, and
 * CreateEntityViewModel builds instances from entity paths. The view model tracks each scalar
 * column with a current value, a _db copy and an _equal flag. DeletedItemID and TenantID are
 * reference columns tied to child view models, and Patterns is a child list. The lifecycle
 * overrides each call base first and then treat the fields in declaration order.
 */
using Syretec.General.Database;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Common;
using Syretec.Database.Model.SelectBuilder;
using Syretec.General.DataExchange;
using System;
using System.Threading.Tasks;
using Syretec.General.Trace;
using Syretec.Client;
using Syretec.General.Plugin;
using Syretec.General.Processes;
using Syretec.Client.Database.Messages;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.General.Communication;
using Syretec.Client.Global;
using Syretec.DocMgmt.Entities;
using Syretec.Client.ViewModel.Communication;
using Syretec.Database.Model.Path;
using Syretec.Database.Filter;
using Syretec.Database.Model.Sort;
using Syretec.Database.Model;

namespace Syretec.Client.EntityViewModels
{
	/// <summary>
	/// Same registration pattern as the pattern factory, keyed by the date-time entity name
	/// constant.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClass]
	public class DEL_DocPropDetDateTimeViewModelFactory : EntityViewModelFactoryBase<DEL_DocPropDetDateTimeViewModel>
	{

		[Syretec.Composition.ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocPropDetDateTimeViewModelFactory>(c, DEL_DocPropDetDateTime.ENTITY_NAME);
		}
		public override DEL_DocPropDetDateTimeViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			return new DEL_DocPropDetDateTimeViewModel(pathes);
		}
	}
	/// <summary>
	/// Implements the entity interface directly, so AsEntity can hand out this instance as entity
	/// data.
	/// </summary>
	public class DEL_DocPropDetDateTimeViewModel : EntityViewModel, Syretec.Database.Entities.IDEL_DocPropDetDateTime, IDEL_DocPropDetDateTimeViewModel
	{
		#region Properties

		/// <summary>
		/// Child view model behind DeletedItemID, assigned only in InitializeData and therefore
		/// null before that override has run.
		/// </summary>
		private DeletedItemViewModel deletedItem;

		/// <summary>
		/// Field triple for a reference column: the setter passes it together with the deletedItem
		/// child to the reference helper.
		/// </summary>
		private long deletedItemID;
		private long deletedItemID_db;
		private bool deletedItemID_equal;
		public long DeletedItemID
		{
			get
			{
				return deletedItemID;
			}
			set
			{
				SetPropertyValueReference(nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
			}
		}

		public IDeletedItemViewModel DeletedItem
		{
			get
			{
				return deletedItem;
			}
		}

		private TenantViewModel tenant;

		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		/// <summary>
		/// Overrides the base TenantID and follows the same reference pattern as DeletedItemID,
		/// using the tenant child.
		/// </summary>
		public override long TenantID
		{
			get
			{
				return tenantID;
			}
			set
			{
				SetPropertyValueReference(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
			}
		}

		public ITenantViewModel Tenant
		{
			get
			{
				return tenant;
			}
		}

		/// <summary>
		/// Child list of pattern view models, typed with the pattern factory so that the list can
		/// create its elements. It is assigned only in InitializeData.
		/// </summary>
		private EntityListViewModel<DEL_DocPropDetDateTimePatternViewModel, DEL_DocPropDetDateTimePatternViewModelFactory, IDEL_DocPropDetDateTimePatternViewModel, long> patterns;
		/// <summary>
		/// Unlike the scalar properties, the list has no _db copy or _equal flag and is not touched
		/// by the reset, update, accept or discard overrides in this class.
		/// </summary>
		public IEntityListViewModel<IDEL_DocPropDetDateTimePatternViewModel> Patterns
		{
			get
			{
				return patterns;
			}
		}


		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool dateCreate_equal;
		public DateTime DateCreate
		{
			get
			{
				return dateCreate;
			}
			set
			{
				SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
			}
		}

		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool dateModify_equal;
		public DateTime DateModify
		{
			get
			{
				return dateModify;
			}
			set
			{
				SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value);
			}
		}

		/// <summary>
		/// The triple holds DateTime?, so null is a value that can be stored and compared, distinct
		/// from default(DateTime).
		/// </summary>
		private DateTime? defaultValue;
		private DateTime? defaultValue_db;
		private bool defaultValue_equal;
		public DateTime? DefaultValue
		{
			get
			{
				return defaultValue;
			}
			set
			{
				SetPropertyValue(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal, value);
			}
		}

		private DateTimeDefaultValueType defaultValueType;
		private DateTimeDefaultValueType defaultValueType_db;
		private bool defaultValueType_equal;
		public DateTimeDefaultValueType DefaultValueType
		{
			get
			{
				return defaultValueType;
			}
			set
			{
				SetPropertyValue(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal, value);
			}
		}

		private long rowVersion;
		private long rowVersion_db;
		private bool rowVersion_equal;
		public long RowVersion
		{
			get
			{
				return rowVersion;
			}
			set
			{
				SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
			}
		}
		#endregion

		public DEL_DocPropDetDateTimeViewModel(EntityPathes pathes) : this("DEL_DocPropDetDateTime", pathes)
		{

		}

		protected DEL_DocPropDetDateTimeViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			// Every _equal flag starts true while values and _db copies still hold their type
			// defaults, so a new instance shows no differing property. Patterns has no flag to set
			// here.
			deletedItemID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			defaultValue_equal = true;
			defaultValueType_equal = true;
			rowVersion_equal = true;
		}

		/// <summary>
		/// Calls base first, then creates the two reference children and the Patterns list by ref
		/// under their child names.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
			InitChildEntityListViewModel<DEL_DocPropDetDateTimePatternViewModel, DEL_DocPropDetDateTimePatternViewModelFactory, IDEL_DocPropDetDateTimePatternViewModel>(evt, "Patterns", ref patterns);
		}

		/// <summary>
		/// Each reference ID reset is followed directly by the reset of its child, which alone
		/// receives evt and isNull.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault(nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			SetPropertyReferenceDefault(evt, deletedItem, isNull);
			SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal);
			SetPropertyValueDefault(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal);
			SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			// Narrows the generic entity to this type's interface before its fields are read.
			IDEL_DocPropDetDateTime entity = CastToEntityType<IDEL_DocPropDetDateTime>(entityData);
			// Both reference columns receive queryParameterUpdater; forceFieldChange goes to every
			// field.
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, entity.DeletedItemID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entity.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entity.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, entity.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(DefaultValue), ref defaultValue, ref defaultValue_db, ref defaultValue_equal, entity.DefaultValue, forceFieldChange);
			SetPropertyValueDB(nameof(DefaultValueType), ref defaultValueType, ref defaultValueType_db, ref defaultValueType_equal, entity.DefaultValueType, forceFieldChange);
			SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entity.RowVersion, forceFieldChange);
		}


		/// <summary>
		/// Copies each current value into its _db copy through the ref parameters. The reverse
		/// direction is handled by the discard override below.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(defaultValue, ref defaultValue_db, ref defaultValue_equal);
			AcceptPropertyValueChange(defaultValueType, ref defaultValueType_db, ref defaultValueType_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}

		/// <summary>
		/// Passes each _db copy by value and each current value by ref. Only the two reference
		/// columns receive referencePropertyValueSetter, while the nullable setter goes only to the
		/// base call.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(DeletedItemID), ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange(nameof(DefaultValue), ref defaultValue, defaultValue_db, ref defaultValue_equal);
			DiscardPropertyValueChange(nameof(DefaultValueType), ref defaultValueType, defaultValueType_db, ref defaultValueType_equal);
			DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		/// <summary>
		/// The explicit IEntity.ID forwards to the inherited ID for both get and set.
		/// </summary>
		long Syretec.Database.IEntity.ID { get { return ID; } set { ID = value; } }

		/// <summary>
		/// Returns the instance itself as entity data.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		/// <summary>
		/// Task-returning form of the DeletedItemID setter that also takes the application event.
		/// It uses the same triple and child.
		/// </summary>
		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(DeletedItemID), ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
		}
		/// <summary>
		/// Task-returning form of the TenantID setter, built the same way as SetDeletedItemIDAsync.
		/// </summary>
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}
	}
}
