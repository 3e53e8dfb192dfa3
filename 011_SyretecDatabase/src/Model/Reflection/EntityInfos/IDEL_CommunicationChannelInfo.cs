/*
 * Declares the reflection contract for DEL_CommunicationChannel. It has the same scalar columns as
 * ICommunicationChannelInfo, including Definition and Type, a Tenant navigation, and a tenant
 * lookup typed to DEL_CommunicationChannel.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;
using System;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface IDEL_CommunicationChannelInfo : IEntityInfo
    {                      
        /// <summary>
        /// The new modifier replaces the base QueryTypes with this entity's type.
        /// </summary>
        new IDEL_CommunicationChannelQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        /// <summary>
        /// Unlike the other DEL_ contracts here, this one declares no DeletedItemID or DeletedItem
        /// member.
        /// </summary>
        IScalarPropertyInfo Definition { get; }        
        IScalarPropertyInfo Description { get; }        
        IScalarPropertyInfo Name { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        IScalarPropertyInfo Type { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface IDEL_CommunicationChannelQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// The tenant lookup is the only typed query, and it returns DEL_CommunicationChannel
        /// rather than CommunicationChannel.
        /// </summary>
        EntityReferenceQueryType<DEL_CommunicationChannel> ByTenantID { get; }                       
    }                
}
