using System;
using System.Collections.Generic;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Entity model of the default database container. Derived models start their type list with
    /// these entries, so a path that ends at the tenant or the deleted item of an entity, such as
    /// "Tenant" or "DeletedItem", can be followed through the model as well.
    /// </summary>
    public class EntityModelDefault : EntityModel, IEntityModelDefault
    {
        /// <summary>
        /// Adds the tenant and the deleted item to the base list. Both offer only the queries by ID
        /// and for all rows.
        /// </summary>
        protected override List<IEntityInfo> GetTypeList()
        {
            List<IEntityInfo> ret = base.GetTypeList();
            ret.Add(new EntityInfo<Tenant, EntityQueryTypesInfo<Tenant>>(
                Tenant.ENTITY_NAME,
                new EntityQueryTypesInfo<Tenant>(Tenant.ENTITY_NAME),
                new IScalarPropertyInfo[] {
                    new ScalarPropertyInfo("ID", typeof(long)),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime)),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime)),
                    new ScalarPropertyInfo("Description", typeof(string), true),
                    new ScalarPropertyInfo("RowVersion", typeof(long))
                },
                new INavigationPropertySingleInfo[0],
                new INavigationPropertyListInfo[0]));
            ret.Add(new EntityInfo<DeletedItem, EntityQueryTypesInfo<DeletedItem>>(
                DeletedItem.ENTITY_NAME,
                new EntityQueryTypesInfo<DeletedItem>(DeletedItem.ENTITY_NAME),
                new IScalarPropertyInfo[] {
                    new ScalarPropertyInfo("ID", typeof(long)),
                    new ScalarPropertyInfo("DateCreate", typeof(DateTime)),
                    new ScalarPropertyInfo("DateModify", typeof(DateTime)),
                    new ScalarPropertyInfo("EntityTypeID", typeof(int)),
                    new ScalarPropertyInfo("ItemDateCreate", typeof(DateTime)),
                    new ScalarPropertyInfo("ItemDateDelete", typeof(DateTime)),
                    new ScalarPropertyInfo("ItemDateModify", typeof(DateTime)),
                    new ScalarPropertyInfo("ItemDescription", typeof(string), true),
                    new ScalarPropertyInfo("ItemName", typeof(string)),
                    new ScalarPropertyInfo("NameID", typeof(long?), true),
                    new ScalarPropertyInfo("RowVersion", typeof(long)),
                    new ScalarPropertyInfo("TenantID", typeof(long))
                },
                new INavigationPropertySingleInfo[] {
                    new NavigationPropertySingleInfo<DeletedItem, Tenant>(Tenant.ENTITY_NAME, src => src.Tenant)
                },
                new INavigationPropertyListInfo[0]));
            return ret;
        }
    }
}
