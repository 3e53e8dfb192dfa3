/*
 * Immutable wrapper around one bool value, set in the constructor and read back through the
 * get-only Data property.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class DataBool : IDataBool
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public DataBool(bool data)
		{
			Data = data;
		}

		public bool Data { get; }
	}
}
