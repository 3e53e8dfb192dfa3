/*
 * Specializes the list navigation property for targets whose reference id is already a long,
 * passing the identity conversion id => id to the base as the key mapping.
 */
using System;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Reflection
{
    public class NavigationPropertyListInfo<TSourceEntity,TTargetEntity> : NavigationPropertyListInfoBase<TSourceEntity,TTargetEntity,long> where TSourceEntity:class,IEntity where TTargetEntity:class,IEntity
    {
        public NavigationPropertyListInfo(string targetEntityName,
              Expression<Func<TSourceEntity,System.Collections.Generic.IList<TTargetEntity>>> targetGetter,
              Expression<Func<TTargetEntity,long>> referenceIdGetter)
            : base(targetEntityName, targetGetter, referenceIdGetter, id => id)
        {
        }
    }
}
