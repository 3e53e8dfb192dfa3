/*
 * Immutable batch of IEntityDeleteFinalData entries: the constructor rejects a null sequence and
 * exposes a read-only list copy of the items as DeleteData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    public class EntityDeleteFinalManyData : IEntityDeleteFinalManyData
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityDeleteFinalManyData"/> class.
        /// </summary>
        /// <param name="deleteData">The delete data.</param>
        public EntityDeleteFinalManyData(IEnumerable<IEntityDeleteFinalData> deleteData)
        {
            if (deleteData == null)
            {
                throw new ArgumentNullException(nameof(deleteData));
            }

            // ToList enumerates the input once and takes a snapshot, so a lazy or later-modified
            // source cannot change DeleteData; null items are kept.
            DeleteData = deleteData.ToList();
        }

        #endregion

        #region Public

        public IReadOnlyList<IEntityDeleteFinalData> DeleteData { get; }
        #endregion
    }
}
