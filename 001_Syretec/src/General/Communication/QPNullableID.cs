/*
 * Query parameter wrapping an optional ID. Equality and the comparer check used by
 * EntityQueryInfoExt accept any IQPNullableID and compare the IDs with nullable equality.
 */
using System;
using Syretec.Database.Model.Query;

namespace Syretec.General.Communication
{
	public class QPNullableID : IQPNullableID, IEquatable<QPNullableID>, IQueryParameterComparer
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="QPNullableID"/> class.
		/// </summary>
		/// <param name="id">The ID.</param>
		public QPNullableID(long? id)
		{
			ID = id;
		}
		#endregion

		#region Public

		public long? ID { get; }

		public bool HasSameParameterValue(object other)
		{
			var param = other as IQPNullableID;
			if (param == null)
			{
				return false;
			}

			// Two nulls compare equal, while a null and a value do not; for example, null against
			// 5 gives false.
			return ID == param.ID;
		}

		public bool Equals(QPNullableID other)
		{
			if (other == null)
			{
				return false;
			}

			return HasSameParameterValue(other);
		}

		public override bool Equals(Object obj)
		{
			return Equals(obj as QPNullableID);
		}

		public override int GetHashCode()
		{
			if (ID == null)
			{
				return 0;
			}

			return ID.GetHashCode();
		}
		#endregion
	}
}
