using Syretec.Database.Entities;
using Tenant = Syretec.Database.Entities.Tenant;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// Loader of the query "Tenant"/"all" on the tenants every database container has.
	/// </summary>
	internal class TQLTenantall : EntityQueryLoader<Tenant, IDbContainerDefault>
	{
		public TQLTenantall() : base(Tenant.ENTITY_NAME, EntityQueryConstants.AllQueryTypeName, c => c.Tenants)
		{
		}
	}

	/// <summary>
	/// Loader of the query "Tenant"/"byID".
	/// </summary>
	internal class TQLTenantbyID : EntityQueryLoader<Tenant, IDbContainerDefault>
	{
		public TQLTenantbyID() : base(Tenant.ENTITY_NAME, EntityQueryConstants.IDQueryTypeName, c => c.Tenants)
		{
		}
	}
}
