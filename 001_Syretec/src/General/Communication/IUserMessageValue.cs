using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Transport form of a user message: its format key and parameter values.
	/// </summary>
	public interface IUserMessageValue
	{
		string FormatKey { get; }
		IReadOnlyList<IUserMessageParameterValue> Parameters { get; }
	}
}
