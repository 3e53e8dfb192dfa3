/*
 * Holds the client-side editable state of one storage location record and tracks whether each
 * edited value still matches the value last read from the database. Every ID and scalar value
 * keeps three fields: the current value, a _db copy and an _equal flag. Setters, database refresh,
 * accept, discard and reset all pass these fields by reference to inherited helpers.
 * UpdateScalarDbProperties brings in a record's values, accepting writes current values into the
 * _db copies, and discarding writes the _db copies back into the current fields. The linked root
 * directory, tenant and file-type list are child view models built in InitializeData.
 * DescriptionPlain is computed from Description.
 */
#pragma warning disable CA1305
#pragma warning disable CA1310
#pragma warning disable CA1823
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable CS8618

using Syretec.General.Standard;

using Syretec.General.Trace;
using Syretec.Database.Model.Path;

using Syretec.Client.ViewModel;

using Syretec.Database;
using Syretec.General.Communication;
using Syretec.Database.Entities;

using System;
using System.Threading.Tasks;

using Syretec.Client;
using System.ComponentModel;
using Syretec.Database.Search;
using Syretec.Database.DataSource;
using Syretec.General.Info;
using System.Linq.Expressions;
using Syretec.General.Standard.Collections;
using Syretec.Database.Entities.Search;
using DbEntity = Syretec.Database.Entities.StorageLocation;
using Syretec.Client.EntityViewModels.Search;
using static Syretec.Client.ViewModel.StandardPropertyCalculations;

namespace Syretec.Client.EntityViewModels
{
	public class StorageLocationViewModel : EntityViewModel,
		Syretec.Database.Entities.IStorageLocation,
		IStorageLocationViewModel
	{
		/// <summary>
		/// Static, so every instance shares it. The expression reads Description and converts it
		/// with GetPlainTextFormDocumentString, and the constructor registers it as the
		/// DescriptionPlain calculation.
		/// </summary>
		private static Syretec.General.Info.ExpressionInfo<IStorageLocationViewModel, string> descriptionPlainCalcInfo =
			new Syretec.General.Info.ExpressionInfo<IStorageLocationViewModel, string>(vm =>
			    Syretec.Client.ViewModel.StandardPropertyCalculations.GetPlainTextFormDocumentString(vm.Description));


		#region -- Local vars --

		/// <summary>
		/// Child view model for the linked directory. This class assigns it only through the ref
		/// argument in InitializeData. It is handed to the RootDirectoryID setter, refresh, reset
		/// and discard helpers alongside the ID.
		/// </summary>
		private StorageLocationDirectoryViewModel rootDirectory; // Root directory of this referring entity
		/// <summary>
		/// Nullable, so it goes through the Nullable variants of the reference helpers, unlike
		/// tenantID. The _db twin holds the value last taken from a record, and the flag below
		/// records whether the two still match.
		/// </summary>
		private System.Nullable<long>      rootDirectoryID; // Target entity AND Is null...
		private System.Nullable<long>      rootDirectoryID_db; // Target entity AND Is null...
		/// <summary>
		/// The constructor starts every such flag at true, which matches the freshly defaulted
		/// current and _db fields.
		/// </summary>
		private bool                    rootDirectoryID_equal;
		private TenantViewModel        tenant;
		/// <summary>
		/// Non-nullable, so it uses SetPropertyValueReference and the other non-nullable reference
		/// helpers.
		/// </summary>
		private long      tenantID; // Target entity
		private long      tenantID_db; // Target entity
		private bool                    tenantID_equal;

		/// <summary>
		/// List of linked file-type child view models, created in InitializeData. It has no _db
		/// copy or flag, so the reset, refresh, accept and discard overrides here leave it out.
		/// </summary>
		private Syretec.Client.ViewModel.EntityListViewModel<
			StorageLocation_FileTypeViewModel, StorageLocation_FileTypeViewModelFactory, IStorageLocation_FileTypeViewModel, long>      fileTypes;
		private System.DateTime      dateCreate; // Expand value
		private System.DateTime      dateCreate_db; // Expand value
		private bool                    dateCreate_equal;
		private System.Nullable<System.DateTime>      dateLastEval; // Expand value AND Is null...
		private System.Nullable<System.DateTime>      dateLastEval_db; // Expand value AND Is null...
		private bool                    dateLastEval_equal;
		private System.DateTime      dateModify; // Expand value
		private System.DateTime      dateModify_db; // Expand value
		private bool                    dateModify_equal;
		private System.Nullable<System.DateTime>      dateStartDocument; // Expand value AND Is null...
		private System.Nullable<System.DateTime>      dateStartDocument_db; // Expand value AND Is null...
		private bool                    dateStartDocument_equal;
		private string      definition; // Expand value
		private string      definition_db; // Expand value
		private bool                    definition_equal;
		private string      description; // Expand value
		private string      description_db; // Expand value
		private bool                    description_equal;
		private System.TimeSpan      durationLastEvalDatabaseRead; // Expand value
		private System.TimeSpan      durationLastEvalDatabaseRead_db; // Expand value
		private bool                    durationLastEvalDatabaseRead_equal;
		private System.TimeSpan      durationLastEvalDatabaseWrite; // Expand value
		private System.TimeSpan      durationLastEvalDatabaseWrite_db; // Expand value
		private bool                    durationLastEvalDatabaseWrite_equal;
		private System.TimeSpan      durationLastEvalFileSystemRead; // Expand value
		private System.TimeSpan      durationLastEvalFileSystemRead_db; // Expand value
		private bool                    durationLastEvalFileSystemRead_equal;
		private System.TimeSpan      durationLastEvalTotal; // Expand value
		private System.TimeSpan      durationLastEvalTotal_db; // Expand value
		private bool                    durationLastEvalTotal_equal;
		private bool      isOrphan; // Expand value
		private bool      isOrphan_db; // Expand value
		private bool                    isOrphan_equal;
		private string      name; // Expand value
		private string      name_db; // Expand value
		private bool                    name_equal;
		private int      numOrphanDocuments; // Expand value
		private int      numOrphanDocuments_db; // Expand value
		private bool                    numOrphanDocuments_equal;
		private long      rowVersion; // Expand value
		private long      rowVersion_db; // Expand value
		private bool                    rowVersion_equal;
		private Syretec.General.Communication.StorageLocationState      state; // Expand value
		private Syretec.General.Communication.StorageLocationState      state_db; // Expand value
		private bool                    state_equal;
		private Syretec.General.Communication.StorageLocationType      type; // Expand value
		private Syretec.General.Communication.StorageLocationType      type_db; // Expand value
		private bool                    type_equal;
		/// <summary>
		/// Created once in the constructor. Readonly, so DescriptionPlain always reads the handle
		/// that was registered with the base.
		/// </summary>
		private readonly Syretec.Client.ViewModel.EntityViewModelCalculatedProperty<IStorageLocationViewModel, string> descriptionPlain;
		#endregion

		#region -- Constructors etc. --

		/// <summary>
		/// Supplies the fixed entity name to the base class. Derived classes can pass another name
		/// through the protected constructor.
		/// </summary>
		public StorageLocationViewModel(EntityPathes pathes)
			: this("StorageLocation", pathes)
		{
		}

		/// <summary>
		/// Only sets the change flags and registers the calculated property. Values arrive later
		/// through the setters or UpdateScalarDbProperties.
		/// </summary>
		protected StorageLocationViewModel(string entityName, EntityPathes pathes) : base(entityName, pathes)
		{
			rootDirectoryID_equal = true;
			tenantID_equal = true;

			dateCreate_equal = true;
			dateLastEval_equal = true;
			dateModify_equal = true;
			dateStartDocument_equal = true;
			definition_equal = true;
			description_equal = true;
			durationLastEvalDatabaseRead_equal = true;
			durationLastEvalDatabaseWrite_equal = true;
			durationLastEvalFileSystemRead_equal = true;
			durationLastEvalTotal_equal = true;
			isOrphan_equal = true;
			name_equal = true;
			numOrphanDocuments_equal = true;
			rowVersion_equal = true;
			state_equal = true;
			type_equal = true;

			// Pairs the name DescriptionPlain with the static expression and keeps the returned
			// handle, whose Result the property getter reads.
			descriptionPlain = AddCalculatedProperty<IStorageLocationViewModel, string>(
									nameof(DescriptionPlain), descriptionPlainCalcInfo);
		}
		#endregion

		#region -- Properties --

		/// <summary>
		/// No setter. The link is changed by setting RootDirectoryID or by calling
		/// SetRootDirectoryIDAsync, and both pass this child along with the new ID.
		/// </summary>
		public IStorageLocationDirectoryViewModel RootDirectory
		{
			get { return rootDirectory; }
		}

		public System.Nullable<long> RootDirectoryID // Target entity
		{
			get { return rootDirectoryID; }
			set
			{
				// The helper receives the child view model together with the current, _db and
				// _equal fields by reference, so an ID change can be applied to the linked
				// directory and tracked at the same time.
				SetPropertyValueReferenceNullable(nameof(RootDirectoryID), ref rootDirectoryID,
							ref rootDirectoryID_db, ref rootDirectoryID_equal, rootDirectory, value);
			}
		}

		public ITenantViewModel Tenant
		{
			get { return tenant; }
		}
		/// <summary>
		/// Overrides the base TenantID so that the value lives in this class's tracked fields and
		/// goes through the reference helper with the tenant child.
		/// </summary>
		public override long TenantID // Target entity
		{
			get { return tenantID; }
			set
			{
				SetPropertyValueReference(nameof(TenantID), ref tenantID,
							ref tenantID_db, ref tenantID_equal, tenant, value);
			}
		}

		public Syretec.Client.ViewModel.IEntityListViewModel<IStorageLocation_FileTypeViewModel> FileTypes
		{
			get { return fileTypes; }
		}

		public System.DateTime DateCreate
		{
			get { return dateCreate; }
			// Every scalar setter has this shape: the property name plus the current, _db and
			// _equal fields by reference. Adding a property therefore means adding three fields
			// and a matching line in each override below.
			set { SetPropertyValue(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, value); }
		}

		public System.Nullable<System.DateTime> DateLastEval
		{
			get { return dateLastEval; }
			set { SetPropertyValue(nameof(DateLastEval), ref dateLastEval, ref dateLastEval_db, ref dateLastEval_equal, value); }
		}

		public System.DateTime DateModify
		{
			get { return dateModify; }
			set { SetPropertyValue(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, value); }
		}

		public System.Nullable<System.DateTime> DateStartDocument
		{
			get { return dateStartDocument; }
			set { SetPropertyValue(nameof(DateStartDocument), ref dateStartDocument, ref dateStartDocument_db, ref dateStartDocument_equal, value); }
		}

		public string Definition
		{
			get { return definition; }
			set { SetPropertyValue(nameof(Definition), ref definition, ref definition_db, ref definition_equal, value); }
		}

		public string Description
		{
			get { return description; }
			set { SetPropertyValue(nameof(Description), ref description, ref description_db, ref description_equal, value); }
		}

		public System.TimeSpan DurationLastEvalDatabaseRead
		{
			get { return durationLastEvalDatabaseRead; }
			set { SetPropertyValue(nameof(DurationLastEvalDatabaseRead), ref durationLastEvalDatabaseRead, ref durationLastEvalDatabaseRead_db, ref durationLastEvalDatabaseRead_equal, value); }
		}

		public System.TimeSpan DurationLastEvalDatabaseWrite
		{
			get { return durationLastEvalDatabaseWrite; }
			set { SetPropertyValue(nameof(DurationLastEvalDatabaseWrite), ref durationLastEvalDatabaseWrite, ref durationLastEvalDatabaseWrite_db, ref durationLastEvalDatabaseWrite_equal, value); }
		}

		public System.TimeSpan DurationLastEvalFileSystemRead
		{
			get { return durationLastEvalFileSystemRead; }
			set { SetPropertyValue(nameof(DurationLastEvalFileSystemRead), ref durationLastEvalFileSystemRead, ref durationLastEvalFileSystemRead_db, ref durationLastEvalFileSystemRead_equal, value); }
		}

		public System.TimeSpan DurationLastEvalTotal
		{
			get { return durationLastEvalTotal; }
			set { SetPropertyValue(nameof(DurationLastEvalTotal), ref durationLastEvalTotal, ref durationLastEvalTotal_db, ref durationLastEvalTotal_equal, value); }
		}

		public bool IsOrphan
		{
			get { return isOrphan; }
			set { SetPropertyValue(nameof(IsOrphan), ref isOrphan, ref isOrphan_db, ref isOrphan_equal, value); }
		}

		public string Name
		{
			get { return name; }
			set { SetPropertyValue(nameof(Name), ref name, ref name_db, ref name_equal, value); }
		}

		public int NumOrphanDocuments
		{
			get { return numOrphanDocuments; }
			set { SetPropertyValue(nameof(NumOrphanDocuments), ref numOrphanDocuments, ref numOrphanDocuments_db, ref numOrphanDocuments_equal, value); }
		}

		public long RowVersion
		{
			get { return rowVersion; }
			set { SetPropertyValue(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, value); }
		}

		public Syretec.General.Communication.StorageLocationState State
		{
			get { return state; }
			set { SetPropertyValue(nameof(State), ref state, ref state_db, ref state_equal, value); }
		}

		public Syretec.General.Communication.StorageLocationType Type
		{
			get { return type; }
			set { SetPropertyValue(nameof(Type), ref type, ref type_db, ref type_equal, value); }
		}
		/// <summary>
		/// Computed rather than stored, so it has no setter or tracked fields and does not appear
		/// in any override.
		/// </summary>
		public string DescriptionPlain => descriptionPlain.Result;
		#endregion

		#region -- Overrides --

		/// <summary>
		/// Calls the base first. It then builds the two single child view models and the file-type
		/// list, each with its own factory type. The fields go by ref so the helpers can assign
		/// them.
		/// </summary>
		protected override void InitializeData(ApplicationEvent evt)
		{
			base.InitializeData(evt);
			InitChildEntityViewModel<StorageLocationDirectoryViewModel, StorageLocationDirectoryViewModelFactory>
				(evt, nameof(RootDirectory), ref rootDirectory);

			InitChildEntityViewModel<TenantViewModel, TenantViewModelFactory>
				(evt, nameof(Tenant), ref tenant);

			InitChildEntityListViewModel<StorageLocation_FileTypeViewModel, StorageLocation_FileTypeViewModelFactory, IStorageLocation_FileTypeViewModel>
				(evt, nameof(FileTypes), ref fileTypes);
		}

		/// <summary>
		/// The isNull argument reaches only the child view model resets; the scalar resets take no
		/// such argument.
		/// </summary>
		protected override void ResetAllPropertiesToDefault(ApplicationEvent evt, bool isNull)
		{
			base.ResetAllPropertiesToDefault(evt, isNull);
			// Each reference is reset as a pair: first the ID through SetPropertyValueDefault,
			// then the matching child view model through SetPropertyReferenceDefault.
			SetPropertyValueDefault(nameof(RootDirectoryID), ref rootDirectoryID, ref rootDirectoryID_db,
						ref rootDirectoryID_equal);
			SetPropertyReferenceDefault(evt, rootDirectory, isNull);
			SetPropertyValueDefault(nameof(TenantID), ref tenantID, ref tenantID_db,
						ref tenantID_equal);
			SetPropertyReferenceDefault(evt, tenant, isNull);
			SetPropertyValueDefault(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal);
			SetPropertyValueDefault(nameof(DateLastEval), ref dateLastEval, ref dateLastEval_db, ref dateLastEval_equal);
			SetPropertyValueDefault(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal);
			SetPropertyValueDefault(nameof(DateStartDocument), ref dateStartDocument, ref dateStartDocument_db, ref dateStartDocument_equal);
			SetPropertyValueDefault(nameof(Definition), ref definition, ref definition_db, ref definition_equal);
			SetPropertyValueDefault(nameof(Description), ref description, ref description_db, ref description_equal);
			SetPropertyValueDefault(nameof(DurationLastEvalDatabaseRead), ref durationLastEvalDatabaseRead, ref durationLastEvalDatabaseRead_db, ref durationLastEvalDatabaseRead_equal);
			SetPropertyValueDefault(nameof(DurationLastEvalDatabaseWrite), ref durationLastEvalDatabaseWrite, ref durationLastEvalDatabaseWrite_db, ref durationLastEvalDatabaseWrite_equal);
			SetPropertyValueDefault(nameof(DurationLastEvalFileSystemRead), ref durationLastEvalFileSystemRead, ref durationLastEvalFileSystemRead_db, ref durationLastEvalFileSystemRead_equal);
			SetPropertyValueDefault(nameof(DurationLastEvalTotal), ref durationLastEvalTotal, ref durationLastEvalTotal_db, ref durationLastEvalTotal_equal);
			SetPropertyValueDefault(nameof(IsOrphan), ref isOrphan, ref isOrphan_db, ref isOrphan_equal);
			SetPropertyValueDefault(nameof(Name), ref name, ref name_db, ref name_equal);
			SetPropertyValueDefault(nameof(NumOrphanDocuments), ref numOrphanDocuments, ref numOrphanDocuments_db, ref numOrphanDocuments_equal);
			SetPropertyValueDefault(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal);
			SetPropertyValueDefault(nameof(State), ref state, ref state_db, ref state_equal);
			SetPropertyValueDefault(nameof(Type), ref type, ref type_db, ref type_equal);
		}

		/// <summary>
		/// Copies one database record into the view model after the base has handled its own part.
		/// The same forceFieldChange value is passed unchanged to every helper.
		/// </summary>
		protected override void UpdateScalarDbProperties(Action<EntityViewModel, long> queryParameterUpdater, IEntity entityData,
				bool forceFieldChange)
		{
			base.UpdateScalarDbProperties(queryParameterUpdater, entityData, forceFieldChange);

			// Casts the generic entity to the storage location interface, which this class also
			// implements, so data exposes the same member names as the properties here.
			var data = base.CastToEntityType<Syretec.Database.Entities.IStorageLocation>(entityData);

			// The reference IDs also receive queryParameterUpdater and their child view model.
			// Scalars go through SetPropertyValueDB without either.
			SetPropertyValueReferenceNullableDb(queryParameterUpdater, nameof(RootDirectoryID), ref rootDirectoryID,
						ref rootDirectoryID_db, ref rootDirectoryID_equal, rootDirectory, data.RootDirectoryID, forceFieldChange);
			SetPropertyValueReferenceDb(queryParameterUpdater, nameof(TenantID), ref tenantID,
						ref tenantID_db, ref tenantID_equal, tenant, data.TenantID, forceFieldChange);
			SetPropertyValueDB(nameof(DateCreate), ref dateCreate, ref dateCreate_db, ref dateCreate_equal, data.DateCreate, forceFieldChange);
			SetPropertyValueDB(nameof(DateLastEval), ref dateLastEval, ref dateLastEval_db, ref dateLastEval_equal, data.DateLastEval, forceFieldChange);
			SetPropertyValueDB(nameof(DateModify), ref dateModify, ref dateModify_db, ref dateModify_equal, data.DateModify, forceFieldChange);
			SetPropertyValueDB(nameof(DateStartDocument), ref dateStartDocument, ref dateStartDocument_db, ref dateStartDocument_equal, data.DateStartDocument, forceFieldChange);
			SetPropertyValueDB(nameof(Definition), ref definition, ref definition_db, ref definition_equal, data.Definition, forceFieldChange);
			SetPropertyValueDB(nameof(Description), ref description, ref description_db, ref description_equal, data.Description, forceFieldChange);
			SetPropertyValueDB(nameof(DurationLastEvalDatabaseRead), ref durationLastEvalDatabaseRead, ref durationLastEvalDatabaseRead_db, ref durationLastEvalDatabaseRead_equal, data.DurationLastEvalDatabaseRead, forceFieldChange);
			SetPropertyValueDB(nameof(DurationLastEvalDatabaseWrite), ref durationLastEvalDatabaseWrite, ref durationLastEvalDatabaseWrite_db, ref durationLastEvalDatabaseWrite_equal, data.DurationLastEvalDatabaseWrite, forceFieldChange);
			SetPropertyValueDB(nameof(DurationLastEvalFileSystemRead), ref durationLastEvalFileSystemRead, ref durationLastEvalFileSystemRead_db, ref durationLastEvalFileSystemRead_equal, data.DurationLastEvalFileSystemRead, forceFieldChange);
			SetPropertyValueDB(nameof(DurationLastEvalTotal), ref durationLastEvalTotal, ref durationLastEvalTotal_db, ref durationLastEvalTotal_equal, data.DurationLastEvalTotal, forceFieldChange);
			SetPropertyValueDB(nameof(IsOrphan), ref isOrphan, ref isOrphan_db, ref isOrphan_equal, data.IsOrphan, forceFieldChange);
			SetPropertyValueDB(nameof(Name), ref name, ref name_db, ref name_equal, data.Name, forceFieldChange);
			SetPropertyValueDB(nameof(NumOrphanDocuments), ref numOrphanDocuments, ref numOrphanDocuments_db, ref numOrphanDocuments_equal, data.NumOrphanDocuments, forceFieldChange);
			SetPropertyValueDB(nameof(RowVersion), ref rowVersion, ref rowVersion_db, ref rowVersion_equal, data.RowVersion, forceFieldChange);
			SetPropertyValueDB(nameof(State), ref state, ref state_db, ref state_equal, data.State, forceFieldChange);
			SetPropertyValueDB(nameof(Type), ref type, ref type_db, ref type_equal, data.Type, forceFieldChange);
		}

		/// <summary>
		/// The current value goes in by value while the _db and _equal fields go by reference, so
		/// only the database copy and the flag can change here. The edited values stay as they are.
		/// </summary>
		protected override void AcceptAllPropertyChangesInternal()
		{
			base.AcceptAllPropertyChangesInternal();
			AcceptPropertyValueChange(rootDirectoryID, ref rootDirectoryID_db, ref rootDirectoryID_equal);
			AcceptPropertyValueChange(tenantID, ref tenantID_db, ref tenantID_equal);
			AcceptPropertyValueChange(dateCreate, ref dateCreate_db, ref dateCreate_equal);
			AcceptPropertyValueChange(dateLastEval, ref dateLastEval_db, ref dateLastEval_equal);
			AcceptPropertyValueChange(dateModify, ref dateModify_db, ref dateModify_equal);
			AcceptPropertyValueChange(dateStartDocument, ref dateStartDocument_db, ref dateStartDocument_equal);
			AcceptPropertyValueChange(definition, ref definition_db, ref definition_equal);
			AcceptPropertyValueChange(description, ref description_db, ref description_equal);
			AcceptPropertyValueChange(durationLastEvalDatabaseRead, ref durationLastEvalDatabaseRead_db, ref durationLastEvalDatabaseRead_equal);
			AcceptPropertyValueChange(durationLastEvalDatabaseWrite, ref durationLastEvalDatabaseWrite_db, ref durationLastEvalDatabaseWrite_equal);
			AcceptPropertyValueChange(durationLastEvalFileSystemRead, ref durationLastEvalFileSystemRead_db, ref durationLastEvalFileSystemRead_equal);
			AcceptPropertyValueChange(durationLastEvalTotal, ref durationLastEvalTotal_db, ref durationLastEvalTotal_equal);
			AcceptPropertyValueChange(isOrphan, ref isOrphan_db, ref isOrphan_equal);
			AcceptPropertyValueChange(name, ref name_db, ref name_equal);
			AcceptPropertyValueChange(numOrphanDocuments, ref numOrphanDocuments_db, ref numOrphanDocuments_equal);
			AcceptPropertyValueChange(rowVersion, ref rowVersion_db, ref rowVersion_equal);
			AcceptPropertyValueChange(state, ref state_db, ref state_equal);
			AcceptPropertyValueChange(type, ref type_db, ref type_equal);
		}

		/// <summary>
		/// The current field goes by reference and the _db copy by value, the reverse of accepting,
		/// so the helpers can write the database value back into the edited field.
		/// </summary>
		protected override void DiscardAllPropertyChangesInternal(Action<EntityViewModel, long> referencePropertyValueSetter,
					Action<EntityViewModel, System.Nullable<long>> nullableReferencePropertyValueSetter)
		{
			base.DiscardAllPropertyChangesInternal(referencePropertyValueSetter, nullableReferencePropertyValueSetter);
			// The reference IDs use the setter delegate passed in, the nullable one for
			// RootDirectoryID and the plain one for TenantID, together with their child view
			// model.
			DiscardNullableReferencePropertyValueChange(nullableReferencePropertyValueSetter, nameof(RootDirectoryID), ref rootDirectoryID, rootDirectoryID_db,
						ref rootDirectoryID_equal, rootDirectory);
			DiscardReferencePropertyValueChange(referencePropertyValueSetter, nameof(TenantID), ref tenantID, tenantID_db,
						ref tenantID_equal, tenant);
			DiscardPropertyValueChange(nameof(DateCreate), ref dateCreate, dateCreate_db, ref dateCreate_equal);
			DiscardPropertyValueChange(nameof(DateLastEval), ref dateLastEval, dateLastEval_db, ref dateLastEval_equal);
			DiscardPropertyValueChange(nameof(DateModify), ref dateModify, dateModify_db, ref dateModify_equal);
			DiscardPropertyValueChange(nameof(DateStartDocument), ref dateStartDocument, dateStartDocument_db, ref dateStartDocument_equal);
			DiscardPropertyValueChange(nameof(Definition), ref definition, definition_db, ref definition_equal);
			DiscardPropertyValueChange(nameof(Description), ref description, description_db, ref description_equal);
			DiscardPropertyValueChange(nameof(DurationLastEvalDatabaseRead), ref durationLastEvalDatabaseRead, durationLastEvalDatabaseRead_db, ref durationLastEvalDatabaseRead_equal);
			DiscardPropertyValueChange(nameof(DurationLastEvalDatabaseWrite), ref durationLastEvalDatabaseWrite, durationLastEvalDatabaseWrite_db, ref durationLastEvalDatabaseWrite_equal);
			DiscardPropertyValueChange(nameof(DurationLastEvalFileSystemRead), ref durationLastEvalFileSystemRead, durationLastEvalFileSystemRead_db, ref durationLastEvalFileSystemRead_equal);
			DiscardPropertyValueChange(nameof(DurationLastEvalTotal), ref durationLastEvalTotal, durationLastEvalTotal_db, ref durationLastEvalTotal_equal);
			DiscardPropertyValueChange(nameof(IsOrphan), ref isOrphan, isOrphan_db, ref isOrphan_equal);
			DiscardPropertyValueChange(nameof(Name), ref name, name_db, ref name_equal);
			DiscardPropertyValueChange(nameof(NumOrphanDocuments), ref numOrphanDocuments, numOrphanDocuments_db, ref numOrphanDocuments_equal);
			DiscardPropertyValueChange(nameof(RowVersion), ref rowVersion, rowVersion_db, ref rowVersion_equal);
			DiscardPropertyValueChange(nameof(State), ref state, state_db, ref state_equal);
			DiscardPropertyValueChange(nameof(Type), ref type, type_db, ref type_equal);
		}

		protected override void UnsubscribeAllTranslationObservers(ApplicationEvent evt)
		{
			base.UnsubscribeAllTranslationObservers(evt);
		}
		/// <summary>
		/// Returns the view model itself, because it implements the storage location entity
		/// interface and can serve as the record.
		/// </summary>
		public override IEntity AsEntity()
		{
			return this;
		}
		/// <summary>
		/// Explicit implementation that forwards to the inherited ID, so code holding the IEntity
		/// interface reads and writes the same value.
		/// </summary>
		long IEntity.ID 
		{
			get { return this.ID; }
			set
			{
				this.ID = value;
			}
		}
		#endregion

		#region -- Specific Functions --

		/// <summary>
		/// Async counterpart of the RootDirectoryID setter. It also takes the ApplicationEvent and
		/// returns the helper's Task, and it works on the same tracked fields and child.
		/// </summary>
		public Task SetRootDirectoryIDAsync(ApplicationEvent evt, System.Nullable<long> value)
		{
			return SetPropertyValueReferenceNullableAsync(evt, nameof(RootDirectoryID), ref rootDirectoryID,
						ref rootDirectoryID_db, ref rootDirectoryID_equal, rootDirectory, value);
		}

		/// <summary>
		/// Async counterpart of the TenantID setter. It uses the non-nullable reference helper with
		/// the tenant child and returns its Task.
		/// </summary>
		public Task SetTenantIDAsync(ApplicationEvent evt, long value)
		{
			return SetPropertyValueReferenceAsync(evt, nameof(TenantID), ref tenantID,
						ref tenantID_db, ref tenantID_equal, tenant, value);
		}

		#endregion
	}
}
