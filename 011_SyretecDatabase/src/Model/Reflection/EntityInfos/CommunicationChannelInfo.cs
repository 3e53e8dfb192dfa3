/*
 * Declares the reflection contract for the CommunicationChannel entity. It gives scalar property
 * infos for its columns, including Definition and Type, one single navigation to Tenant, and a
 * query type for lookup by tenant.
 */
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;
using System;

using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    public interface ICommunicationChannelInfo : IEntityInfo
    {                      
        /// <summary>
        /// Shadows the base QueryTypes with the channel-specific type, so ByTenantID is reachable
        /// without a cast.
        /// </summary>
        new ICommunicationChannelQuertyTypesInfo QueryTypes { get; }           
        IScalarPropertyInfo ID { get; }        
        IScalarPropertyInfo DateCreate { get; }        
        IScalarPropertyInfo DateModify { get; }        
        IScalarPropertyInfo Definition { get; }        
        IScalarPropertyInfo Description { get; }        
        IScalarPropertyInfo Name { get; }        
        IScalarPropertyInfo RowVersion { get; }        
        IScalarPropertyInfo TenantID { get; }        
        IScalarPropertyInfo Type { get; }        
        INavigationPropertySingleInfo Tenant { get; }        
    }
    
    
    public interface ICommunicationChannelQuertyTypesInfo : IEntityQueryTypesInfo
    {                              
        /// <summary>
        /// The only typed lookup here. Channels are queried by tenant and by no other reference.
        /// </summary>
        EntityReferenceQueryType<CommunicationChannel> ByTenantID { get; }                       
    }                
}
