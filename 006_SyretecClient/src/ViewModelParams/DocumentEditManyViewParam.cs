/*
 * Parameter object carrying a read-only list of document IDs, stored as the reference passed in.
 */
using System;
using System.Collections.Generic;

namespace Syretec.Client.ViewModelParams
{
	public class DocumentEditManyViewParam
	{
		public DocumentEditManyViewParam(IReadOnlyList<Int64> documentIDs)
		{
			this.DocumentIDs = documentIDs;
		}

		public IReadOnlyList<Int64> DocumentIDs { get; }
	}
}
