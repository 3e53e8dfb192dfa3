using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
	/// <summary>
	/// IDs of several entities to delete.
	/// </summary>
	public class EntityDeleteManyData : IEntityDeleteManyData
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="EntityDeleteManyData"/> class.
		/// </summary>
		/// <param name="ids">The ids.</param>
		public EntityDeleteManyData(IEnumerable<long> ids)
		{
			if (ids == null) {
				throw new ArgumentNullException(nameof(ids));
			}

			// Snapshot copy; duplicate IDs are kept.
			IDs = ids.ToList();
		}

		#endregion

		#region Public

		public IReadOnlyList<long> IDs { get; }

		#endregion
	}
}
