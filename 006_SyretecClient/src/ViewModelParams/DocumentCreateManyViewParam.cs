/*
 * Parameter object holding a storage location ID and a read-only list of file evaluation results,
 * both fixed at construction; the list reference is kept as it was passed.
 */
using System;
using System.Collections.Generic;
using Syretec.General.Communication;

namespace Syretec.Client.ViewModelParams
{
	public class DocumentCreateManyViewParam
	{
		public DocumentCreateManyViewParam(Int64 storageLocationID, IReadOnlyList<IStorageLocationEvalFileResultData> files)
		{
			this.StorageLocationID = storageLocationID;
			this.Files = files;
		}

		public Int64 StorageLocationID { get; }

		public IReadOnlyList<IStorageLocationEvalFileResultData> Files { get; }
	}
}
