using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
	/// <summary>
	/// IDs of several created entities, in input order.
	/// </summary>
	public class EntityCreateManyData : IEntityCreateManyData
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EntityCreateManyData"/> class.
		/// </summary>
		/// <param name="ids">The ids.</param>
		public EntityCreateManyData(IEnumerable<long> ids)
		{
			if (ids == null) {
				throw new ArgumentNullException(nameof(ids));
			}

			// Copies the sequence so later changes to the source do not affect this object;
			// duplicates are kept.
			IDs = ids.ToList();
		}

		#endregion

		#region Public

		public IReadOnlyList<long> IDs { get; }
		#endregion
	}
}
