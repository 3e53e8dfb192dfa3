using System.Collections.Generic;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Transport form of a list parameter of a user message.
	/// </summary>
	public interface IUserMessageParameterListValue
	{
		IReadOnlyList<IUserMessageParameterValue> List { get; }
		string Separator { get; }
		string ElementFormat { get; }
	}
}
