/*
 * Shared equality and hashing for IEntityQueryInfo. Both names must match exactly. The parameter
 * values are then compared by reference, then through IQueryParameterComparer if either value
 * implements it, and otherwise with Object.Equals.
 */
using System;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public static class EntityQueryInfoExt
	{
		public static bool Equals(IEntityQueryInfo info1, IEntityQueryInfo info2)
		{
			if (ReferenceEquals(info1, info2))
			{
				return true;
			}

			if (info1 == null || info2 == null)
			{
				return false;
			}
			
			if (info1.EntityName != info2.EntityName)
			{
				return false;
			}

			if (info1.QueryTypeName != info2.QueryTypeName)
			{
				return false;
			}

			if (ReferenceEquals(info1.ParameterValue, info2.ParameterValue))
			{
				return true;
			}

			if (info1.ParameterValue == null || info2.ParameterValue == null)
			{
				return false;
			}

			// The first value's comparer decides; the second value is asked only when the first
			// does not implement the interface.
			var cmp1 = info1.ParameterValue as IQueryParameterComparer;
			if (cmp1 != null)
			{
				return cmp1.HasSameParameterValue(info2.ParameterValue);
			}

			var cmp2 = info2.ParameterValue as IQueryParameterComparer;
			if (cmp2 != null)
			{
				return cmp2.HasSameParameterValue(info1.ParameterValue);
			}

			return info1.ParameterValue.Equals(info2.ParameterValue);
		}

		public static int GetHashCode(IEntityQueryInfo info)
		{
			if (info == null)
			{
				throw new ArgumentNullException(nameof(info));
			}

			// A null parameter hashes on the two names alone. Otherwise ParameterValue.GetHashCode
			// is used, so values that a comparer treats as equal need matching hashes for
			// hash-based lookups.
			if (info.ParameterValue == null)
			{
				return (info.EntityName, info.QueryTypeName).GetHashCode();
			}

			return (info.EntityName, info.QueryTypeName, info.ParameterValue).GetHashCode();
		}
	}
}
