/*
 * Query parameter holding a list of IDs that compares as a set, ignoring order. Equals and the
 * IQueryParameterComparer check both go through HasSameParameterValue, which accepts any IQPIDSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public class QPIDSet : IQPIDSet, IEquatable<QPIDSet>, IQueryParameterComparer
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="QPIDSet"/> class.
		/// </summary>
		/// <param name="ids">The ids.</param>
		public QPIDSet(IReadOnlyList<long> ids)
		{
			IDs = ids ?? throw new ArgumentNullException(nameof(ids));
		}
		#endregion

		#region Public

		public IReadOnlyList<long> IDs { get; }

		#endregion

		#region IQueryParameterComparer

		public bool Equals(QPIDSet other)
		{
			return HasSameParameterValue(other);
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as QPIDSet);
		}

		public bool HasSameParameterValue(object other)
		{
			var parameter = other as IQPIDSet;
			if (parameter == null)
			{
				return false;
			}

			// Counts must match first, so duplicates matter. For example, {1,1,2} and {1,2,2} pass
			// this check and then compare equal as sets, while {1,2} and {1,1,2} fail here.
			if (IDs.Count != parameter.IDs.Count)
			{
				return false;
			}
			
			var s1 = new HashSet<long>(IDs);
			return s1.SetEquals(parameter.IDs);
		}

		public override int GetHashCode()
		{
			return IDs.Distinct().Aggregate(0, (x, y) => x.GetHashCode() ^ y.GetHashCode());
		}
		#endregion

	}
}
