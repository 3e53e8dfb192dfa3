/*
 * Represents one communication-channel row in the client as a bindable view model. Each scalar
 * column is backed by a current value, a _db copy and an _equal flag, and every base helper
 * receives all three by ref. TenantID is a reference column: its setter, reset, database update
 * and discard also pass the tenant child view model. The lifecycle overrides each call base first
 * and then treat every field in the same fixed order, which matches the order of the property
 * declarations.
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
	/// Implements the entity interface directly as well as its view-model interface, so AsEntity
	/// can return the same object as entity data.
	/// </summary>
	public class DEL_CommunicationChannelViewModel : EntityViewModel, Syretec.Database.Entities.IDEL_CommunicationChannel, IDEL_CommunicationChannelViewModel
	{
		#region Properties

		/// <summary>
		/// Child view model for the referenced tenant. It is assigned only by
		/// InitChildEntityViewModel in InitializeData, so it stays null until that override has
		/// run.
		/// </summary>
		private TenantViewModel tenant;

		/// <summary>
		/// Field triple for one property: current value, _db copy and _equal flag. They are always
		/// handed to the base helpers together and in this order, so a new property needs all three
		/// fields.
		/// </summary>
		private long tenantID;
		private long tenantID_db;
		private bool tenantID_equal;
		/// <summary>
		/// Overrides the base TenantID. Unlike the plain properties, the setter uses the reference
		/// helper and also passes the tenant child along with the new ID.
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

		/// <summary>
		/// Exposes only the child's interface type and has no setter, so the tenant is changed
		/// through TenantID or SetTenantIDAsync.
		/// </summary>
		public ITenantViewModel Tenant
		{
			get
			{
				return tenant;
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

		private string definition;
		private string definition_db;
		private bool definition_equal;
		public string Definition
		{
			get
			{
				return definition;
			}
			set
			{
				SetPropertyValue(nameof(Definition), ref definition, ref definition_db, ref definition_equal, value);
			}
		}

		private string description;
		private string description_db;
		private bool description_equal;
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				SetPropertyValue(nameof(Description), ref description, ref description_db, ref description_equal, value);
			}
		}

		private string name;
		private string name_db;
		private bool name_equal;
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				SetPropertyValue(nameof(Name), ref name, ref name_db, ref name_equal, value);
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

		private CommunicationChannelType type;
		private CommunicationChannelType type_db;
		private bool type_equal;
		public CommunicationChannelType Type
		{
			get
			{
				return type;
			}
			set
			{
				SetPropertyValue(nameof(Type), ref type, ref type_db, ref type_equal, value);
			}
		}
		#endregion

		/// <summary>
		/// The public constructor supplies a fixed entity name; the protected one lets a derived
		/// type pass a different name.
		/// </summary>
		public DEL_CommunicationChannelViewModel(EntityPathes pathes) : this("DEL_CommunicationChannel", pathes)
		{

		}

		protected DEL_CommunicationChannelViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			// Every _equal flag starts true while each value and _db copy still hold their type
			// defaults, so a new instance starts with no property marked as differing. A new
			// property needs its flag set here too.
			tenantID_equal = true;
			dateCreate_equal = true;
			dateModify_equal = true;
			definition_equal = true;
			description_equal = true;
			name_equal = true;
			rowVersion_equal = true;
			type_equal = true;
		}

		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			// The base helper fills the tenant field through ref under the child name "Tenant".
			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>(evt, "Tenant", ref tenant);
		}

		/// <summary>
		/// Resets each triple to its defaults. Only the reference child reset receives evt and
		/// isNull; it runs directly after the TenantID reset it belongs to.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault(nameof(Definition), ref definition, ref definition_db, ref definition_equal);
			SetPropertyValueDefault(nameof(Description), ref description, ref description_db, ref description_equal);
			SetPropertyValueDefault(nameof(Name), ref name, ref name_db, ref name_equal);
			SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
			SetPropertyValueDefault(nameof(Type), ref type, ref type_db, ref type_equal);
		}

		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);
			// Narrows the generic entity to this type's interface before any of its fields are
			// read.
			IDEL_CommunicationChannel entity = CastToEntityType<IDEL_CommunicationChannel>(entityData);
			// Only the reference property receives queryParameterUpdater. Every field receives
			// forceFieldChange.
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, entity.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, entity.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, entity.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(Definition), ref definition, ref definition_db, ref definition_equal, entity.Definition, forceFieldChange);
			SetPropertyValueDB(nameof(Description), ref description, ref description_db, ref description_equal, entity.Description, forceFieldChange);
			SetPropertyValueDB(nameof(Name), ref name, ref name_db, ref name_equal, entity.Name, forceFieldChange);
			SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, entity.RowVersion, forceFieldChange);
			SetPropertyValueDB(nameof(Type), ref type, ref type_db, ref type_equal, entity.Type, forceFieldChange);
		}


		/// <summary>
		/// Accept passes the current value by value and the _db copy and flag by ref, so data moves
		/// from the current value into _db. The discard override below reverses that direction.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(definition, ref definition_db, ref definition_equal);
			AcceptPropertyValueChange(description, ref description_db, ref description_equal);
			AcceptPropertyValueChange(name, ref name_db, ref name_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
			AcceptPropertyValueChange(type, ref type_db, ref type_equal);
		}

		/// <summary>
		/// Here the _db copy goes by value and the current value by ref. The reference setter
		/// delegate is forwarded only for TenantID, while the nullable setter reaches only the base
		/// call because this type declares no nullable reference.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long?> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db, ref tenantID_equal, tenant);
			DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange(nameof(Definition), ref definition, definition_db, ref definition_equal);
			DiscardPropertyValueChange(nameof(Description), ref description, description_db, ref description_equal);
			DiscardPropertyValueChange(nameof(Name), ref name, name_db, ref name_equal);
			DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
			DiscardPropertyValueChange(nameof(Type), ref type, type_db, ref type_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}

		/// <summary>
		/// The explicit IEntity.ID forwards both get and set to the inherited ID, so access through
		/// the interface reads and writes the same value.
		/// </summary>
		long Syretec.Database.IEntity.ID { get { return ID; } set { ID = value; } }

		/// <summary>
		/// Returns the instance itself, which the entity interface implemented by the class allows.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		/// <summary>
		/// Task-returning form of the TenantID setter that also takes the application event. It
		/// uses the same field triple and tenant child as the setter.
		/// </summary>
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID, ref tenantID_db, ref tenantID_equal, tenant, value);
		}
	}
}
