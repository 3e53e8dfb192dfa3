/*
 * Holds one DEL_Person_CommunicationChannel row as a view model. Each of its eight columns keeps a
 * current value, a _db copy and an _equal flag, and every change goes through a base
 * EntityViewModel helper that receives those fields. DelCommunicationChannelID, PersonID and
 * TenantID are also tied to a child view model that InitializeData creates, and their setters,
 * resets, loads and discards pass that child along. Data enters through the setters or
 * UpdateScalarDbProperties, and is settled by AcceptAllPropertyChangesInternal or rolled back by
 * DiscardAllPropertyChangesInternal. The Initialize, Reset, Update, Accept and Discard overrides
 * each call their base version before touching this class's fields.
 */
#nullable enable

namespace Syretec.Client.EntityViewModels
{
	using System;
	using System.Linq.Expressions;
	using System.Threading.Tasks;

	using Syretec.Database;
	using Syretec.Database.Client;
	using Syretec.DatabaseHelper;
	using Syretec.General.Communication;
	using Syretec.General.Trace;
	using Syretec.Client.ViewModel;
	using Syretec.Client;
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Path;
	using Syretec.Database.Query;

	/// <summary>
	/// Implements IDEL_Person_CommunicationChannelViewModel and also IEntity, through AsEntity and
	/// the explicit IEntity.ID, so the same object can be passed wherever an IEntity is expected.
	/// </summary>
	public class DEL_Person_CommunicationChannelViewModel : EntityViewModel, IDEL_Person_CommunicationChannelViewModel
	{
		/// <summary>
		/// Child view model for the DelCommunicationChannel reference. It stays null until
		/// InitializeData passes it by ref to InitChildEntityViewModel, and it is handed to every
		/// setter, reset, load and discard of DelCommunicationChannelID.
		/// </summary>
		private DEL_CommunicationChannelViewModel? delCommunicationChannel;

		/// <summary>
		/// Every column uses the same trio: the current value, a _db copy and an _equal flag. Each
		/// helper call takes all three together, so a new column must declare all three and join
		/// every override below, or it will be skipped on load, accept or discard.
		/// </summary>
		private long ? delCommunicationChannelID;
		private long ? delCommunicationChannelID_db;
		private bool   delCommunicationChannelID_equal;

		/// <summary>
		/// Child view model behind PersonID, created in InitializeData and passed with every
		/// PersonID helper call.
		/// </summary>
		private DEL_PersonViewModel? person;

		private long personID;
		private long personID_db;
		private bool   personID_equal;

		/// <summary>
		/// Child view model behind TenantID, created in InitializeData and passed with every
		/// TenantID helper call.
		/// </summary>
		private TenantViewModel? tenant;

		private long tenantID;
		private long tenantID_db;
		private bool   tenantID_equal;

		/// <summary>
		/// CommunicationChannelID is a nullable long but has no child view model here, so it goes
		/// through the plain SetPropertyValue family instead of the reference variants used for
		/// DelCommunicationChannelID.
		/// </summary>
		private long ? communicationChannelID;
		private long ? communicationChannelID_db;
		private bool   communicationChannelID_equal;

		private long ? communicationChannelRelationID;
		private long ? communicationChannelRelationID_db;
		private bool   communicationChannelRelationID_equal;

		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool   dateCreate_equal;

		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool   dateModify_equal;

		/// <summary>
		/// RowVersion is loaded, accepted and discarded like any other scalar column; nothing in
		/// this class checks or increments it.
		/// </summary>
		private long rowVersion;
		private long rowVersion_db;
		private bool   rowVersion_equal;

		public DEL_Person_CommunicationChannelViewModel( EntityPathes pathes ) : this("DEL_Person_CommunicationChannel", pathes ) {}
		/// <summary>
		/// The protected constructor lets a derived class pass its own entity name, while the
		/// public one passes the literal DEL_Person_CommunicationChannel. Every _equal flag starts
		/// true, which matches the C# defaults of each pair: personID and personID_db are both 0,
		/// and delCommunicationChannelID and its _db copy are both null.
		/// </summary>
		protected DEL_Person_CommunicationChannelViewModel( string entityName, EntityPathes pathes ) : base( entityName, pathes )
		{
			this.delCommunicationChannelID_equal = true;
			this.personID_equal = true;
			this.tenantID_equal = true;
			this.communicationChannelID_equal = true;
			this.communicationChannelRelationID_equal = true;
			this.dateCreate_equal = true;
			this.dateModify_equal = true;
			this.rowVersion_equal = true;
		}

		/// <summary>
		/// Read-only. The child object is only placed by InitializeData, and the ID it belongs to
		/// changes through DelCommunicationChannelID or SetDelCommunicationChannelIDAsync.
		/// </summary>
		public IDEL_CommunicationChannelViewModel? DelCommunicationChannel
		{
			get
			{
				return this.delCommunicationChannel;
			}
		}

		public long ? DelCommunicationChannelID
		{
			get
			{
				return this.delCommunicationChannelID;
			}

			set
			{
				// Uses the Nullable reference variant because the ID is long?. It passes the child
				// view model as well, so the base helper sees the reference together with the new
				// ID.
				this.SetPropertyValueReferenceNullable("DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, value);
			}
		}

		public IDEL_PersonViewModel? Person
		{
			get
			{
				return this.person;
			}
		}

		public long PersonID
		{
			get
			{
				return this.personID;
			}

			set
			{
				// Non-nullable counterpart of the DelCommunicationChannelID setter. PersonID is a
				// long, so its default is 0, never null.
				this.SetPropertyValueReference("PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal, this.person, value);
			}
		}

		public ITenantViewModel? Tenant
		{
			get
			{
				return this.tenant;
			}
		}

		/// <summary>
		/// Overrides the base TenantID, so code working on the base EntityViewModel reads and
		/// writes this class's tenantID trio and tenant child.
		/// </summary>
		public override long TenantID
		{
			get
			{
				return this.tenantID;
			}

			set
			{
				this.SetPropertyValueReference("TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value);
			}
		}

		public long ? CommunicationChannelID
		{
			get
			{
				return this.communicationChannelID;
			}

			set
			{
				// Plain scalar setter with no child view model: only the value trio is passed.
				this.SetPropertyValue("CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, value);
			}
		}

		public long ? CommunicationChannelRelationID
		{
			get
			{
				return this.communicationChannelRelationID;
			}

			set
			{
				this.SetPropertyValue("CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, value);
			}
		}

		public DateTime DateCreate
		{
			get
			{
				return this.dateCreate;
			}

			set
			{
				this.SetPropertyValue("DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, value);
			}
		}

		public DateTime DateModify
		{
			get
			{
				return this.dateModify;
			}

			set
			{
				this.SetPropertyValue("DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, value);
			}
		}

		public long RowVersion
		{
			get
			{
				return this.rowVersion;
			}

			set
			{
				this.SetPropertyValue("RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, value);
			}
		}

		/// <summary>
		/// Creates the three child view models through their factory types. The name strings match
		/// the reference property names DelCommunicationChannel, Person and Tenant, and until this
		/// runs those getters return null.
		/// </summary>
		protected override void InitializeData( ApplicationEvent evt )
		{
			base.InitializeData( evt );

			this.InitChildEntityViewModel<DEL_CommunicationChannelViewModel,DEL_CommunicationChannelViewModelFactory>( evt, "DelCommunicationChannel", ref this.delCommunicationChannel );
			this.InitChildEntityViewModel<DEL_PersonViewModel,DEL_PersonViewModelFactory>( evt, "Person", ref this.person );
			this.InitChildEntityViewModel<TenantViewModel,TenantViewModelFactory>( evt, "Tenant", ref this.tenant );
		}

		/// <summary>
		/// For each reference column, the ID trio is reset first and then its child view model,
		/// with isNull passed through unchanged. Scalar columns only have their trio reset.
		/// </summary>
		protected override void ResetAllPropertiesToDefault( ApplicationEvent evt, bool isNull )
		{
			base.ResetAllPropertiesToDefault( evt, isNull );

			this.SetPropertyValueDefault( "DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal );
			this.SetPropertyReferenceDefault( evt, this.delCommunicationChannel, isNull );

			this.SetPropertyValueDefault( "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal );
			this.SetPropertyReferenceDefault( evt, this.person, isNull );

			this.SetPropertyValueDefault( "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal );
			this.SetPropertyReferenceDefault( evt, this.tenant, isNull );

			this.SetPropertyValueDefault( "CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal );
			this.SetPropertyValueDefault( "CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal );
			this.SetPropertyValueDefault( "DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal );
			this.SetPropertyValueDefault( "DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal );
			this.SetPropertyValueDefault( "RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// Loads a database entity into the fields after the base columns. CastToEntityType narrows
		/// entityData to IDEL_Person_CommunicationChannel. Only the three reference columns also
		/// receive queryParameterUpdater and their child view model, and forceFieldChange reaches
		/// every call unchanged.
		/// </summary>
		protected override void UpdateScalarDbProperties( Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange )
		{
			base.UpdateScalarDbProperties( queryParameterUpdater, entityData, forceFieldChange );

			var data = CastToEntityType<IDEL_Person_CommunicationChannel>( entityData );

			// The entity supplies a long? here, so the Nullable Db variant is used; PersonID and
			// TenantID below come as plain longs.
			this.SetPropertyValueReferenceNullableDb( queryParameterUpdater, "DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, data.DelCommunicationChannelID, forceFieldChange );
			this.SetPropertyValueReferenceDb( queryParameterUpdater, "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal, this.person, data.PersonID, forceFieldChange );
			this.SetPropertyValueReferenceDb( queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange );
			this.SetPropertyValueDB( "CommunicationChannelID", ref this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal, data.CommunicationChannelID, forceFieldChange );
			this.SetPropertyValueDB( "CommunicationChannelRelationID", ref this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal, data.CommunicationChannelRelationID, forceFieldChange );
			this.SetPropertyValueDB( "DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange );
			this.SetPropertyValueDB( "DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange );
			this.SetPropertyValueDB( "RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange );
		}

		/// <summary>
		/// Each current value goes in by value and only the _db copy and _equal flag by ref. This
		/// step can therefore change the stored copy and the flag, but never the value the user
		/// sees.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();

			this.AcceptPropertyValueChange( this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal );
			this.AcceptPropertyValueChange( this.personID, ref this.personID_db, ref this.personID_equal );
			this.AcceptPropertyValueChange( this.tenantID, ref this.tenantID_db, ref this.tenantID_equal );
			this.AcceptPropertyValueChange( this.communicationChannelID, ref this.communicationChannelID_db, ref this.communicationChannelID_equal );
			this.AcceptPropertyValueChange( this.communicationChannelRelationID, ref this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal );
			this.AcceptPropertyValueChange( this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal );
			this.AcceptPropertyValueChange( this.dateModify, ref this.dateModify_db, ref this.dateModify_equal );
			this.AcceptPropertyValueChange( this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// Mirror of AcceptAllPropertyChangesInternal: the _db copy goes in by value and the
		/// current value by ref, so the stored copy stays fixed while the current value can change.
		/// The setter delegates are routed by type: the long? DelCommunicationChannelID gets
		/// nullableReferencePropertyValueSetter, and the long PersonID and TenantID get
		/// referencePropertyValueSetter.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal( Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long ?> nullableReferencePropertyValueSetter )
		{
			base.DiscardAllPropertyChangesInternal( referencePropertyValueSetter, nullableReferencePropertyValueSetter );

			this.DiscardNullableReferencePropertyValueChange( nullableReferencePropertyValueSetter, "DelCommunicationChannelID", ref this.delCommunicationChannelID, this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel );
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, "PersonID", ref this.personID, this.personID_db, ref this.personID_equal, this.person );
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant );
			this.DiscardPropertyValueChange( "CommunicationChannelID", ref this.communicationChannelID, this.communicationChannelID_db, ref this.communicationChannelID_equal );
			this.DiscardPropertyValueChange( "CommunicationChannelRelationID", ref this.communicationChannelRelationID, this.communicationChannelRelationID_db, ref this.communicationChannelRelationID_equal );
			this.DiscardPropertyValueChange( "DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal );
			this.DiscardPropertyValueChange( "DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal );
			this.DiscardPropertyValueChange( "RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// Only forwards to the base; no field of this class is unsubscribed here.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers( ApplicationEvent evt )
		{
			base.UnsubscribeAllTranslationObservers( evt );
		}

		/// <summary>
		/// Returns the view model itself, which implements IEntity directly, so no separate entity
		/// object is built.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}

		/// <summary>
		/// Async form of the DelCommunicationChannelID setter that also takes the ApplicationEvent.
		/// It works on the same trio and child view model, so both paths keep the same fields in
		/// step.
		/// </summary>
		public Task SetDelCommunicationChannelIDAsync( ApplicationEvent evt, long ? value )
		{
			return this.SetPropertyValueReferenceNullableAsync( evt, "DelCommunicationChannelID", ref this.delCommunicationChannelID, ref this.delCommunicationChannelID_db, ref this.delCommunicationChannelID_equal, this.delCommunicationChannel, value );
		}

		/// <summary>
		/// Async PersonID setter over the same fields as the synchronous setter, using the
		/// non-nullable reference helper.
		/// </summary>
		public Task SetPersonIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal, this.person, value );
		}

		public Task SetTenantIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value );
		}

		/// <summary>
		/// The explicit IEntity.ID forwards both ways to the inherited ID, so reading or writing
		/// through the interface touches that same value.
		/// </summary>
		long IEntity.ID
		{
			get { return this.ID; }
			set
			{
				this.ID = value;
			}
		}
	}
}
