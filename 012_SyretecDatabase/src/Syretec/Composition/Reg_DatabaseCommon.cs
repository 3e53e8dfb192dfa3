using System;
using Syretec.Database.Entities;
using Tenant = Syretec.Database.Entities.Tenant;
using Syretec.Database.Model.Query;

namespace Syretec.Composition
{
    /// <summary>
    /// Registers the parts of the tables every database container has (tenants and recycle bin
    /// entries): the loaders of their queries by ID and for all rows.
    /// </summary>
    public static class Reg_DatabaseCommon
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            c.RegisterEntityQueryLoader<TQLTenantall>(Tenant.ENTITY_NAME, EntityQueryConstants.AllQueryTypeName);
            c.RegisterEntityQueryLoader<TQLTenantbyID>(Tenant.ENTITY_NAME, EntityQueryConstants.IDQueryTypeName);
            c.RegisterEntityQueryLoader<TQLDeletedItemall>(DeletedItem.ENTITY_NAME, EntityQueryConstants.AllQueryTypeName);
            c.RegisterEntityQueryLoader<TQLDeletedItembyID>(DeletedItem.ENTITY_NAME, EntityQueryConstants.IDQueryTypeName);
        }
    }
}
