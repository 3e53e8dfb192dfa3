/*
 * Registers the two query types for DEL_PersonCommunicationChannelRelation, keyed on the
 * DeletedItemID and TenantID columns. Both are non-nullable EntityReferenceQueryType instances
 * built from the entity name and a column lambda. The constructor hands them to the base, fetches
 * them back by name, casts and caches them, and the getters return the cached objects.
 */
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model Query Types Info for the entity DEL_PersonCommunicationChannelRelation.
	/// </summary>
	internal class DEL_PersonCommunicationChannelRelationQueryTypesInfo : global::Syretec.Database.Model.Reflection.EntityQueryTypesInfo<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation>, IDEL_PersonCommunicationChannelRelationQuertyTypesInfo
	{
		/// <summary>
		/// Cached query types for the two reference columns. Both use the non-nullable class, so a
		/// change to the nullable variant would require new field types and casts.
		/// </summary>
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation> byDeletedItemID;
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation> byTenantID;

		/// <summary>
		/// The array order (DeletedItemID, then TenantID) is irrelevant to the fields, because they
		/// are filled by name lookup rather than by position.
		/// </summary>
		public DEL_PersonCommunicationChannelRelationQueryTypesInfo()
			: base("DEL_PersonCommunicationChannelRelation", new global::Syretec.Database.Model.Query.IEntityQueryType[]
			{ new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation>("DEL_PersonCommunicationChannelRelation", c => c.DeletedItemID),
				 new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation>("DEL_PersonCommunicationChannelRelation", c => c.TenantID)})
		{
			// The cast throws InvalidCastException if the named entry is of another type. If the
			// lookup yields null, the field is left null and the property returns null.
			this.byDeletedItemID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation>)this.GetQueryTypeByName("byDeletedItemID");
			this.byTenantID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation>)this.GetQueryTypeByName("byTenantID");
		}

		#region Properties

		/// <summary>
		/// QueryType for the column reference 'DEL_PersonCommunicationChannelRelation.DeletedItemID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation> ByDeletedItemID
		{
			get
			{
				return this.byDeletedItemID;
			}
		}

		/// <summary>
		/// QueryType for the column reference 'DEL_PersonCommunicationChannelRelation.TenantID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_PersonCommunicationChannelRelation> ByTenantID
		{
			get
			{
				// Returns the object cached in the constructor and never changes after
				// construction.
				return this.byTenantID;
			}
		}

		#endregion
	}
}
