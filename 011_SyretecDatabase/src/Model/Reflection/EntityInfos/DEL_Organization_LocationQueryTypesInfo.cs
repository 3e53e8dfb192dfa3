/*
 * Registers query types for filtering DEL_Organization_Location rows by its reference columns. The
 * constructor passes the base three query-type objects, each built from the entity name and a
 * lambda selecting DelLocationID, OrganizationID or TenantID. It then fetches each object back by
 * name, casts it to its concrete type and stores it, and the properties return the stored objects.
 * DelLocationID uses EntityReferenceNullableQueryType, which matches its long? declaration in
 * DEL_Organization_LocationInfo. The two long columns use EntityReferenceQueryType.
 */
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	/// <summary>
	/// Database Model Query Types Info for the entity DEL_Organization_Location.
	/// </summary>
	internal class DEL_Organization_LocationQueryTypesInfo : global::Syretec.Database.Model.Reflection.EntityQueryTypesInfo<Syretec.Database.Entities.DEL_Organization_Location>, IDEL_Organization_LocationQuertyTypesInfo
	{
		/// <summary>
		/// The field type must match the class constructed for the same column above, otherwise the
		/// cast in the constructor fails.
		/// </summary>
		private global::Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_Location> byDelLocationID;
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location> byOrganizationID;
		private global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location> byTenantID;

		/// <summary>
		/// Each query type receives the same entity name and differs only in the column lambda and
		/// in whether it is the nullable variant.
		/// </summary>
		public DEL_Organization_LocationQueryTypesInfo()
			: base("DEL_Organization_Location", new global::Syretec.Database.Model.Query.IEntityQueryType[]
			{ new Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_Location>("DEL_Organization_Location", c => c.DelLocationID),
				 new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location>("DEL_Organization_Location", c => c.OrganizationID),
				 new Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location>("DEL_Organization_Location", c => c.TenantID)})
		{
			// The explicit casts throw InvalidCastException if GetQueryTypeByName returns an
			// object of another type, so each name here stays paired with the class constructed
			// above. A null result passes the cast and is stored as null.
			this.byDelLocationID = (global::Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_Location>)this.GetQueryTypeByName("byDelLocationID");
			this.byOrganizationID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location>)this.GetQueryTypeByName("byOrganizationID");
			this.byTenantID = (global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location>)this.GetQueryTypeByName("byTenantID");
		}

		#region Properties

		/// <summary>
		/// QueryType for the column reference 'DEL_Organization_Location.DelLocationID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_Location> ByDelLocationID
		{
			get
			{
				// This is the nullable variant, because DelLocationID is long? on the entity.
				return this.byDelLocationID;
			}
		}

		/// <summary>
		/// QueryType for the column reference 'DEL_Organization_Location.OrganizationID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location> ByOrganizationID
		{
			get
			{
				return this.byOrganizationID;
			}
		}

		/// <summary>
		/// QueryType for the column reference 'DEL_Organization_Location.TenantID'.
		/// </summary>
		public global::Syretec.Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_Location> ByTenantID
		{
			get
			{
				// Every read returns the instance cached at construction, so all callers share one
				// query-type object per column.
				return this.byTenantID;
			}
		}

		#endregion
	}
}
