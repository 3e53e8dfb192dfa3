/*
 * Query parameter for a time range given by Since and Before. It matches any IQPTimeInterval with
 * identical bounds, and its hash combines both bounds through a tuple.
 */
using System;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public class QPTimeInterval : IQPTimeInterval, IEquatable<QPTimeInterval>, IQueryParameterComparer
	{
		#region Public

		public DateTime Since { get; }
		public DateTime Before { get; }

		#endregion

		#region Constructor

		public QPTimeInterval(DateTime since, DateTime before)
		{
			Since = since;
			Before = before;
		}
		#endregion

		#region IQueryParameterComparer

		public bool HasSameParameterValue(object other)
		{
			var param = other as IQPTimeInterval;
			if (param == null)
			{
				return false;
			}

			// DateTime equality compares ticks only, so equal tick counts match even when the
			// DateTimeKind values differ.
			return Since == param.Since && Before == param.Before;
		}

		public bool Equals(QPTimeInterval other)
		{
			if (other == null)
			{
				return false;
			}

			return HasSameParameterValue(other);
		}

		public override Boolean Equals(Object obj)
		{
			return Equals(obj as QPTimeInterval);
		}

		public override int GetHashCode()
		{
			return (Since, Before).GetHashCode();
		}
		#endregion
	}
}
