/*
 * Immutable wrapper around one int value, set in the constructor and read back through the
 * get-only Data property.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class DataInt : IDataInt
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public DataInt(int data)
		{
			Data = data;
		}

		public int Data { get; }
	}
}
