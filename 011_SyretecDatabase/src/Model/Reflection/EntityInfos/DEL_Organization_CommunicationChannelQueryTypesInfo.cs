/*
 * Registers three query types for DEL_Organization_CommunicationChannel, one per reference column.
 * The constructor passes them to the base class, then looks each one up by name, casts it and
 * caches it in a field that a property returns. DelCommunicationChannelID uses the nullable
 * variant, while OrganizationID and TenantID use the plain reference type.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_Organization_CommunicationChannelQueryTypesInfo : EntityQueryTypesInfo<DEL_Organization_CommunicationChannel>, IDEL_Organization_CommunicationChannelQuertyTypesInfo
    {
		/// <summary>
		/// Uses the nullable reference query type, unlike the two fields below.
		/// </summary>
		private EntityReferenceNullableQueryType<DEL_Organization_CommunicationChannel> byDelCommunicationChannelID;
		private EntityReferenceQueryType<DEL_Organization_CommunicationChannel> byOrganizationID;
		private EntityReferenceQueryType<DEL_Organization_CommunicationChannel> byTenantID;


        public DEL_Organization_CommunicationChannelQueryTypesInfo()
            : base("DEL_Organization_CommunicationChannel",
                new IEntityQueryType[]{
						new EntityReferenceNullableQueryType<DEL_Organization_CommunicationChannel>(
						"DEL_Organization_CommunicationChannel"
						, c => c.DelCommunicationChannelID
						)
						,
						new EntityReferenceQueryType<DEL_Organization_CommunicationChannel>(
						"DEL_Organization_CommunicationChannel"
						, c => c.OrganizationID
						)
						,
						new EntityReferenceQueryType<DEL_Organization_CommunicationChannel>(
						"DEL_Organization_CommunicationChannel"
						, c => c.TenantID
						)
						})
        {
		// The cast must match the class registered for this column; a mismatch throws
		// InvalidCastException, while a null result is stored unchanged.
		byDelCommunicationChannelID = (Database.Model.Query.EntityReferenceNullableQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel>)this.GetQueryTypeByName("byDelCommunicationChannelID");
		byOrganizationID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel>)this.GetQueryTypeByName("byOrganizationID");
		byTenantID = (Database.Model.Query.EntityReferenceQueryType<Syretec.Database.Entities.DEL_Organization_CommunicationChannel>)this.GetQueryTypeByName("byTenantID");
        }
        
		/// <summary>
		/// Returns the instance cached in the constructor, which is the nullable query type, not
		/// the plain one.
		/// </summary>
		public EntityReferenceNullableQueryType<DEL_Organization_CommunicationChannel> ByDelCommunicationChannelID
		{
			get{ return byDelCommunicationChannelID;}
		}
		public EntityReferenceQueryType<DEL_Organization_CommunicationChannel> ByOrganizationID
		{
			get{ return byOrganizationID;}
		}
		public EntityReferenceQueryType<DEL_Organization_CommunicationChannel> ByTenantID
		{
			get{ return byTenantID;}
		}

    }
}
