/*
 * Immutable key for a query, made of entity name, query type name and parameter value. Equality
 * and hashing go to EntityQueryInfoExt, so any IEntityQueryInfo implementation is compared by the
 * same rules.
 */
using System;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public partial class EntityQueryInfo : IEntityQueryInfo, IEquatable<IEntityQueryInfo>
	{
		#region Constructor

		public EntityQueryInfo(string entityName, string queryTypeName, Object parameterValue)
		{
			EntityName = entityName;
			QueryTypeName = queryTypeName;
			ParameterValue = parameterValue;
		}

		public EntityQueryInfo(IEntityQuery query)
			: this(query?.QueryType, query?.ParameterValue)
		{
		}

		#endregion

		#region Public

		public string EntityName { get; }
		public string QueryTypeName { get; }
		public Object ParameterValue { get; }
		#endregion

		#region IEquitable

		public bool Equals(IEntityQueryInfo other)
		{
			return EntityQueryInfoExt.Equals(this, other);
		}

		public override bool Equals(Object obj)
		{
			if (obj == null)
			{
				return false;
			}

			var that = obj as IEntityQueryInfo;
			// Any IEntityQueryInfo implementation can compare equal, not only this class; every
			// other object yields false.
			return that != null && Equals(that);
		}

		public override int GetHashCode()
		{
			return EntityQueryInfoExt.GetHashCode(this);
		}
		#endregion
	}
}
