/*
 * Registers the DeletedItemID and TenantID query types for DEL_Person. Both are non-nullable
 * EntityReferenceQueryType objects, built from the entity name and a column lambda. The
 * constructor gives them to the base, fetches each back by name with a cast, and caches it for the
 * getters.
 */
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model Query Types Info for the entity DEL_Person.
	/// </summary>
	internal class DEL_PersonQueryTypesInfo : global::Syretec.Database.Model.Reflection.EntityQueryTypesInfo<Syretec.Database.Entities.DEL_Person>, IDEL_PersonQuertyTypesInfo
	{
		/// <summary>
		/// Both fields use the non-nullable class, matching the long type of DeletedItemID and
		/// TenantID in DEL_PersonInfo.
		/// </summary>
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person> byDeletedItemID;
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person> byTenantID;

		/// <summary>
		/// Each query type is built from the entity name and a lambda selecting one long column.
		/// </summary>
		public DEL_PersonQueryTypesInfo()
			: base("DEL_Person", new global::Syretec.Database.Model.Query.IEntityQueryType[]
			{ new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person>("DEL_Person", c => c.DeletedItemID),
				 new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person>("DEL_Person", c => c.TenantID)})
		{
			// A mismatched type from GetQueryTypeByName makes the cast throw InvalidCastException,
			// which aborts construction of this class and of any DEL_PersonInfo being built with
			// it.
			this.byDeletedItemID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person>)this.GetQueryTypeByName("byDeletedItemID");
			this.byTenantID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person>)this.GetQueryTypeByName("byTenantID");
		}

		#region Properties

		/// <summary>
		/// QueryType for the column reference 'DEL_Person.DeletedItemID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person> ByDeletedItemID
		{
			get
			{
				return this.byDeletedItemID;
			}
		}

		/// <summary>
		/// QueryType for the column reference 'DEL_Person.TenantID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Person> ByTenantID
		{
			get
			{
				// Returns the same cached instance on every call.
				return this.byTenantID;
			}
		}

		#endregion
	}
}
