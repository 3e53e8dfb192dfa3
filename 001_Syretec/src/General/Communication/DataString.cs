/*
 * Immutable wrapper around one string, stored exactly as given, null included since nothing checks
 * it, and exposed through Data.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class DataString : IDataString
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public DataString(String data)
		{
			Data = data;
		}

		public string Data { get; }
	}
}
