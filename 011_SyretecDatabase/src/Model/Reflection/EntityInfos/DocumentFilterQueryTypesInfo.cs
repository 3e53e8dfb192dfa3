/*
 * Exposes the tenant-ID reference query for DocumentFilter entities: the constructor registers it
 * with the base, then keeps a typed handle to it for the ByTenantID property.
 */
using System.Linq.Expressions;
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	internal class DocumentFilterQueryTypesInfo : EntityQueryTypesInfo<DocumentFilter>, IDocumentFilterQuertyTypesInfo
	{
		public DocumentFilterQueryTypesInfo() : base(
			"DocumentFilter",
			new EntityReferenceQueryType<DocumentFilter>(
				"DocumentFilter",
				c => c.TenantID)
		)
		{
			// The lookup key "byTenantID" must match the name the base gives the registered query;
			// a non-null result of another type makes this cast throw.
			this.byTenantID = (EntityReferenceQueryType<DocumentFilter>)this.GetQueryTypeByName("byTenantID");
		}

		private EntityReferenceQueryType<DocumentFilter> byTenantID;
		public EntityReferenceQueryType<DocumentFilter> ByTenantID
		{
			get { return this.byTenantID; }
		}
	}
}
