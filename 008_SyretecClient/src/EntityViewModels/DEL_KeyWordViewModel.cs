/*
 * Defines the DEL_KeyWord view model and the factory that creates it. The composition container
 * picks up the factory through its attributes and calls Register; after that,
 * CreateEntityViewModel builds instances from an EntityPathes. The view model tracks five columns,
 * each as a current value, a _db copy and an _equal flag, and links DeletedItemID and TenantID to
 * DeletedItem and Tenant child view models. Its overrides call base first and then handle the
 * columns in one fixed order, so the accept and discard passes settle pending edits column by
 * column.
 */
namespace Syretec.Client.EntityViewModels
{
	using Syretec.Database.Exceptions;
	using Syretec.Database.Entities;
	using Syretec.Database.Model;
	using Syretec.General.Standard;
	using Syretec.General.Communication;
	using Syretec.General.Trace;
	using Syretec.General.SPInterface;
	using Syretec.Database;
	using Syretec.Database.Model.Path;
	using Syretec.CommonModel.Entities;
	using Syretec.Client.ViewModel;
	using Syretec.CommonModel.Client.ViewModel;
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// Both attributes mark this class and its Register method for the Syretec composition
	/// container.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClassAttribute]
	public class DEL_KeyWordViewModelFactory : EntityViewModelFactoryBase<DEL_KeyWordViewModel>
	{
		[Syretec.Composition.ContainerRegisterMethodAttribute]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			// Keys the registration on DEL_KeyWord.ENTITY_NAME, not on the literal that the view
			// model constructor passes.
			Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_KeyWordViewModelFactory>(c, DEL_KeyWord.ENTITY_NAME);
		}
		/// <summary>
		/// Builds a new view model on every call through the public constructor; no instance is
		/// cached or reused.
		/// </summary>
		public override DEL_KeyWordViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			return new DEL_KeyWordViewModel(pathes);
		}
	}

	public class DEL_KeyWordViewModel : EntityViewModel, IDEL_KeyWord, IDEL_KeyWordViewModel
	{
		public DEL_KeyWordViewModel(EntityPathes pathes) : this("DEL_KeyWord", pathes)
		{
		}
		/// <summary>
		/// Flags all five columns equal, since each value and its _db copy still hold the same
		/// defaults (0 or default DateTime) at this point.
		/// </summary>
		protected DEL_KeyWordViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			deletedItemID_equal = true;
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			rowVersion_equal = true;
		}
		public IDeletedItemViewModel DeletedItem
		{
			get
			{
				return deletedItem;
			}
		}
		public long DeletedItemID
		{
			get
			{
				return deletedItemID;
			}
			set
			{
				// Passes the deletedItem child with the backing triple so the helper can relate
				// the ID to the referenced view model; that child is null until InitializeData has
				// run.
				SetPropertyValueReference("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
			}
		}
		public ITenantViewModel Tenant
		{
			get
			{
				return tenant;
			}
		}
		public override long TenantID
		{
			get
			{
				return tenantID;
			}
			set
			{
				SetPropertyValueReference("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
			}
		}
		public DateTime DateCreate
		{
			get
			{
				return dateCreate;
			}
			set
			{
				SetPropertyValue("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value);
			}
		}
		public DateTime DateModify
		{
			get
			{
				return dateModify;
			}
			set
			{
				SetPropertyValue("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, value);
			}
		}
		public long RowVersion
		{
			get
			{
				return rowVersion;
			}
			set
			{
				SetPropertyValue("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value);
			}
		}
		/// <summary>
		/// Base runs first, then the DeletedItem and Tenant fields go by ref to a helper that can
		/// fill them, using the factory types given as generic arguments.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<DeletedItemViewModel, DeletedItemViewModelFactory>(evt, "DeletedItem", ref deletedItem);
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
		}
		/// <summary>
		/// Each ID is reset before its reference, and evt and isNull go only to the reference
		/// defaults.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault<long>("DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			SetPropertyReferenceDefault(evt, deletedItem, isNull);
			SetPropertyValueDefault<long>("TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}
		/// <summary>
		/// Casts the incoming entity to IDEL_KeyWord. Only the two ID columns receive
		/// queryParameterUpdater, and every column gets the same forceFieldChange.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			var newData = CastToEntityType<IDEL_KeyWord>(entityData);
			SetPropertyValueReferenceDb(queryParameterUpdater, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, newData.DeletedItemID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, newData.TenantID, forceFieldChange);
			SetPropertyValueDB<DateTime>("DateCreate", ref dateCreate, ref dateCreate_db, ref dateCreate_equal, newData.DateCreate, forceFieldChange);
			SetPropertyValueDB<DateTime>("DateModify", ref dateModify, ref dateModify_db, ref dateModify_equal, newData.DateModify, forceFieldChange);
			SetPropertyValueDB<long>("RowVersion", ref rowVersion, ref rowVersion_db, ref rowVersion_equal, newData.RowVersion, forceFieldChange);
		}
		/// <summary>
		/// Current values are passed by value and the _db copies and flags by ref, so accepting can
		/// only change those copies and flags; a property reads the same before and after.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(deletedItemID, ref deletedItemID_db, ref deletedItemID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
		}
		/// <summary>
		/// Current values go by ref and _db copies by value, so discarding can only change current
		/// values and flags. The nullable setter goes only to base because both IDs here are
		/// non-nullable long.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "DeletedItemID", ref deletedItemID, deletedItemID_db, ref deletedItemID_equal, deletedItem);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, "TenantID", ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange("DateCreate", ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange("DateModify", ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange("RowVersion", ref rowVersion, rowVersion_db, ref rowVersion_equal);
		}
		/// <summary>
		/// Adds nothing beyond the base call.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}
		/// <summary>
		/// Hands back this instance as IEntity, not a copy.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		/// <summary>
		/// Because ref parameters rule out async methods in C#, SetPropertyValueReferenceAsync
		/// makes any changes to the ref fields before it returns its Task.
		/// </summary>
		public Task SetDeletedItemIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, "DeletedItemID", ref deletedItemID, ref deletedItemID_db, ref deletedItemID_equal, deletedItem, value);
		}
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, "TenantID", ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}
		/// <summary>
		/// Field triples in the same column order as the overrides use, with child view models
		/// beside the two ID columns.
		/// </summary>
		private DeletedItemViewModel deletedItem;
		private long deletedItemID;
		private long deletedItemID_db;
		private bool deletedItemID_equal;
		private TenantViewModel tenant;
		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool dateCreate_equal;
		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool dateModify_equal;
		private long rowVersion;
		private long rowVersion_db;
		private bool rowVersion_equal;
		/// <summary>
		/// Maps the explicit IEntity.ID onto the inherited ID property so both routes read and
		/// write one value.
		/// </summary>
		long IEntity.ID
		{
			get { return ID; }
			set
			{
				ID = value;
			}
		}
	}
}
