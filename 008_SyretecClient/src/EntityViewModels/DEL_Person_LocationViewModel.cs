/*
 * Registers a factory for DEL_Person_Location view models and defines that view model, which
 * tracks one row's eight columns as current value, _db copy and _equal flag. The factory carries
 * the container registration attributes, and each call to it builds a fresh view model from an
 * EntityPathes. Inside the view model, DelLocationID, PersonID and TenantID are tied to child view
 * models made in InitializeData, while DateCreate, DateModify, LocationID, LocationRelationID and
 * RowVersion are plain columns. Loading, resetting, accepting and discarding each visit all eight
 * columns after calling their base version first.
 */
#nullable enable

namespace Syretec.Client.EntityViewModels
{
	using System;
	using System.Linq.Expressions;
	using System.Threading.Tasks;

	using Syretec.Composition;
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
	/// The class and method attributes mark this factory for container registration, and Register
	/// keys it by DEL_Person_Location.ENTITY_NAME.
	/// </summary>
	[ContainerRegistrationInfoClass]
	public class DEL_Person_LocationViewModelFactory : EntityViewModelFactoryBase<DEL_Person_LocationViewModel>
	{
		[ContainerRegisterMethod]
		public static void Register( IGenericRegistrationContainer c )
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Person_LocationViewModelFactory>( c, DEL_Person_Location.ENTITY_NAME );
		}

		/// <summary>
		/// Returns a new view model on every call; the factory keeps no state between calls.
		/// </summary>
		public override DEL_Person_LocationViewModel CreateEntityViewModel( EntityPathes pathes )
		{
			return new DEL_Person_LocationViewModel(pathes);
		}
	}

	/// <summary>
	/// Implements IDEL_Person_LocationViewModel and IEntity on the same object, so AsEntity can
	/// hand back the view model itself.
	/// </summary>
	public class DEL_Person_LocationViewModel : EntityViewModel, IDEL_Person_LocationViewModel
	{
		/// <summary>
		/// Child view model for the DelLocation reference. It is null until InitializeData assigns
		/// it through a ref argument, and it is passed with every DelLocationID helper call.
		/// </summary>
		private DEL_LocationViewModel? delLocation;

		/// <summary>
		/// Each column keeps a current value, a _db copy and an _equal flag, and every helper call
		/// takes all three together. A new column needs all three fields and a line in each
		/// override, or it will be missed on load, accept or discard.
		/// </summary>
		private long ? delLocationID;
		private long ? delLocationID_db;
		private bool   delLocationID_equal;

		private DEL_PersonViewModel? person;

		private long personID;
		private long personID_db;
		private bool   personID_equal;

		private TenantViewModel? tenant;

		private long tenantID;
		private long tenantID_db;
		private bool   tenantID_equal;

		private DateTime dateCreate;
		private DateTime dateCreate_db;
		private bool   dateCreate_equal;

		private DateTime dateModify;
		private DateTime dateModify_db;
		private bool   dateModify_equal;

		/// <summary>
		/// LocationID and LocationRelationID are nullable longs with no child view model, so they
		/// use the plain value helpers, unlike DelLocationID.
		/// </summary>
		private long ? locationID;
		private long ? locationID_db;
		private bool   locationID_equal;

		private long ? locationRelationID;
		private long ? locationRelationID_db;
		private bool   locationRelationID_equal;

		private long rowVersion;
		private long rowVersion_db;
		private bool   rowVersion_equal;

		public DEL_Person_LocationViewModel( EntityPathes pathes ) : this("DEL_Person_Location", pathes ) {}
		/// <summary>
		/// Every _equal flag starts true, matching the default pairs: delLocationID and
		/// delLocationID_db both null, dateCreate and dateCreate_db both DateTime's default. The
		/// protected overload lets a derived class pass another entity name.
		/// </summary>
		protected DEL_Person_LocationViewModel( string entityName, EntityPathes pathes ) : base( entityName, pathes )
		{
			this.delLocationID_equal = true;
			this.personID_equal = true;
			this.tenantID_equal = true;
			this.dateCreate_equal = true;
			this.dateModify_equal = true;
			this.locationID_equal = true;
			this.locationRelationID_equal = true;
			this.rowVersion_equal = true;
		}

		/// <summary>
		/// Read-only; only InitializeData places this child, and its ID changes through
		/// DelLocationID or SetDelLocationIDAsync.
		/// </summary>
		public IDEL_LocationViewModel? DelLocation
		{
			get
			{
				return this.delLocation;
			}
		}

		public long ? DelLocationID
		{
			get
			{
				return this.delLocationID;
			}

			set
			{
				// Nullable reference variant, since DelLocationID is long?. It also passes the
				// child so the helper sees the reference with the new ID.
				this.SetPropertyValueReferenceNullable("DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, value);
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
				// PersonID is a long, so its default is 0 rather than null, and the non-nullable
				// reference helper is used.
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
		/// Overrides the base TenantID, so base-class code reaches this class's tenantID trio and
		/// tenant child.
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

		public long ? LocationID
		{
			get
			{
				return this.locationID;
			}

			set
			{
				// Plain value helper: only the LocationID trio is passed, with no child view
				// model.
				this.SetPropertyValue("LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, value);
			}
		}

		public long ? LocationRelationID
		{
			get
			{
				return this.locationRelationID;
			}

			set
			{
				this.SetPropertyValue("LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, value);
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
		/// Builds the DelLocation, Person and Tenant children through their factory types, with
		/// name strings equal to the reference property names. Their getters return null before
		/// this runs.
		/// </summary>
		protected override void InitializeData( ApplicationEvent evt )
		{
			base.InitializeData( evt );

			this.InitChildEntityViewModel<DEL_LocationViewModel,DEL_LocationViewModelFactory>( evt, "DelLocation", ref this.delLocation );
			this.InitChildEntityViewModel<DEL_PersonViewModel,DEL_PersonViewModelFactory>( evt, "Person", ref this.person );
			this.InitChildEntityViewModel<TenantViewModel,TenantViewModelFactory>( evt, "Tenant", ref this.tenant );
		}

		/// <summary>
		/// Each reference column has its ID trio reset before its child view model, with isNull
		/// passed along. Scalar columns reset only their trio.
		/// </summary>
		protected override void ResetAllPropertiesToDefault( ApplicationEvent evt, bool isNull )
		{
			base.ResetAllPropertiesToDefault( evt, isNull );

			this.SetPropertyValueDefault( "DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal );
			this.SetPropertyReferenceDefault( evt, this.delLocation, isNull );

			this.SetPropertyValueDefault( "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal );
			this.SetPropertyReferenceDefault( evt, this.person, isNull );

			this.SetPropertyValueDefault( "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal );
			this.SetPropertyReferenceDefault( evt, this.tenant, isNull );

			this.SetPropertyValueDefault( "DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal );
			this.SetPropertyValueDefault( "DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal );
			this.SetPropertyValueDefault( "LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal );
			this.SetPropertyValueDefault( "LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal );
			this.SetPropertyValueDefault( "RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// Fills the fields from an IDEL_Person_Location after the base columns are loaded. Only
		/// the three reference columns receive queryParameterUpdater and a child view model, and
		/// forceFieldChange reaches every call unchanged.
		/// </summary>
		protected override void UpdateScalarDbProperties( Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData, bool forceFieldChange )
		{
			base.UpdateScalarDbProperties( queryParameterUpdater, entityData, forceFieldChange );

			var data = CastToEntityType<IDEL_Person_Location>( entityData );

			this.SetPropertyValueReferenceNullableDb( queryParameterUpdater, "DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, data.DelLocationID, forceFieldChange );
			this.SetPropertyValueReferenceDb( queryParameterUpdater, "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal, this.person, data.PersonID, forceFieldChange );
			this.SetPropertyValueReferenceDb( queryParameterUpdater, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, data.TenantID, forceFieldChange );
			this.SetPropertyValueDB( "DateCreate", ref this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal, data.DateCreate, forceFieldChange );
			this.SetPropertyValueDB( "DateModify", ref this.dateModify, ref this.dateModify_db, ref this.dateModify_equal, data.DateModify, forceFieldChange );
			this.SetPropertyValueDB( "LocationID", ref this.locationID, ref this.locationID_db, ref this.locationID_equal, data.LocationID, forceFieldChange );
			this.SetPropertyValueDB( "LocationRelationID", ref this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal, data.LocationRelationID, forceFieldChange );
			this.SetPropertyValueDB( "RowVersion", ref this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal, data.RowVersion, forceFieldChange );
		}

		/// <summary>
		/// Current values are passed by value, and only the _db copies and flags by ref, so this
		/// cannot alter what the user sees.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();

			this.AcceptPropertyValueChange( this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal );
			this.AcceptPropertyValueChange( this.personID, ref this.personID_db, ref this.personID_equal );
			this.AcceptPropertyValueChange( this.tenantID, ref this.tenantID_db, ref this.tenantID_equal );
			this.AcceptPropertyValueChange( this.dateCreate, ref this.dateCreate_db, ref this.dateCreate_equal );
			this.AcceptPropertyValueChange( this.dateModify, ref this.dateModify_db, ref this.dateModify_equal );
			this.AcceptPropertyValueChange( this.locationID, ref this.locationID_db, ref this.locationID_equal );
			this.AcceptPropertyValueChange( this.locationRelationID, ref this.locationRelationID_db, ref this.locationRelationID_equal );
			this.AcceptPropertyValueChange( this.rowVersion, ref this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// The opposite direction from AcceptAllPropertyChangesInternal: the _db copy is read-only
		/// here and the current value is passed by ref. The long? DelLocationID is routed to
		/// nullableReferencePropertyValueSetter, and the long PersonID and TenantID to
		/// referencePropertyValueSetter.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal( Action<EntityViewModel, long> referencePropertyValueSetter, Action<EntityViewModel, long ?> nullableReferencePropertyValueSetter )
		{
			base.DiscardAllPropertyChangesInternal( referencePropertyValueSetter, nullableReferencePropertyValueSetter );

			this.DiscardNullableReferencePropertyValueChange( nullableReferencePropertyValueSetter, "DelLocationID", ref this.delLocationID, this.delLocationID_db, ref this.delLocationID_equal, this.delLocation );
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, "PersonID", ref this.personID, this.personID_db, ref this.personID_equal, this.person );
			this.DiscardReferencePropertyValueChange( referencePropertyValueSetter, "TenantID", ref this.tenantID, this.tenantID_db, ref this.tenantID_equal, this.tenant );
			this.DiscardPropertyValueChange( "DateCreate", ref this.dateCreate, this.dateCreate_db, ref this.dateCreate_equal );
			this.DiscardPropertyValueChange( "DateModify", ref this.dateModify, this.dateModify_db, ref this.dateModify_equal );
			this.DiscardPropertyValueChange( "LocationID", ref this.locationID, this.locationID_db, ref this.locationID_equal );
			this.DiscardPropertyValueChange( "LocationRelationID", ref this.locationRelationID, this.locationRelationID_db, ref this.locationRelationID_equal );
			this.DiscardPropertyValueChange( "RowVersion", ref this.rowVersion, this.rowVersion_db, ref this.rowVersion_equal );
		}

		/// <summary>
		/// Forwards to the base only; this class unsubscribes nothing of its own.
		/// </summary>
		protected override void UnsubscribeAllTranslationObservers( ApplicationEvent evt )
		{
			base.UnsubscribeAllTranslationObservers( evt );
		}

		/// <summary>
		/// The view model is its own IEntity.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}

		/// <summary>
		/// Async DelLocationID setter taking an ApplicationEvent. It shares the trio and child with
		/// the synchronous setter, so either path updates the same state.
		/// </summary>
		public Task SetDelLocationIDAsync( ApplicationEvent evt, long ? value )
		{
			return this.SetPropertyValueReferenceNullableAsync( evt, "DelLocationID", ref this.delLocationID, ref this.delLocationID_db, ref this.delLocationID_equal, this.delLocation, value );
		}

		public Task SetPersonIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "PersonID", ref this.personID, ref this.personID_db, ref this.personID_equal, this.person, value );
		}

		public Task SetTenantIDAsync( ApplicationEvent evt, long value )
		{
			return this.SetPropertyValueReferenceAsync( evt, "TenantID", ref this.tenantID, ref this.tenantID_db, ref this.tenantID_equal, this.tenant, value );
		}

		/// <summary>
		/// The explicit IEntity.ID maps reads and writes straight to the inherited ID.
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
