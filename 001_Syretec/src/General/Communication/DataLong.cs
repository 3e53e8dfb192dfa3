/*
 * Immutable wrapper around one long value, set in the constructor and read back through the
 * get-only Data property.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class DataLong : IDataLong
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public DataLong(long data)
		{
			Data = data;
		}

		public long Data { get; }
	}
}
