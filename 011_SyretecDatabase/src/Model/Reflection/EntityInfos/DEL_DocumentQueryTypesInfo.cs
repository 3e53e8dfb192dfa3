/*
 * Registers the two reference query types for DEL_Document, one selecting DeletedItemID and one
 * selecting TenantID. It then fetches each one back by name into a typed field that its getter
 * returns, following the same pattern as the other query-types classes.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    internal class DEL_DocumentQueryTypesInfo
        : EntityQueryTypesInfo<DEL_Document>
        , IDEL_DocumentQuertyTypesInfo
    {
        private EntityReferenceQueryType<DEL_Document> byDeletedItemID;
        private EntityReferenceQueryType<DEL_Document> byTenantID;

        public DEL_DocumentQueryTypesInfo()
            : base("DEL_Document", new IEntityQueryType[] { 
                new EntityReferenceQueryType<DEL_Document>("DEL_Document", c => c.DeletedItemID), 
                new EntityReferenceQueryType<DEL_Document>("DEL_Document", c => c.TenantID) })
        {
            // The explicit cast throws InvalidCastException if the object registered under that
            // name has another runtime type. A null result is stored as null.
            this.byDeletedItemID = (EntityReferenceQueryType<DEL_Document>)this.GetQueryTypeByName("byDeletedItemID");
            this.byTenantID = (EntityReferenceQueryType<DEL_Document>)this.GetQueryTypeByName("byTenantID");
        }

        public EntityReferenceQueryType<DEL_Document> ByDeletedItemID
        {
            get
            {
                return this.byDeletedItemID;
            }
        }

        public EntityReferenceQueryType<DEL_Document> ByTenantID
        {
            get
            {
                return this.byTenantID;
            }
        }
    }


}
