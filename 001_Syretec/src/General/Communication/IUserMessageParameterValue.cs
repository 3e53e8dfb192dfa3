using System;

namespace Syretec.General.Communication
{
	/// <summary>
	/// Transport form of one user message parameter. ParameterType tells which of the other
	/// values is set.
	/// </summary>
	public interface IUserMessageParameterValue
	{
		UserMessageParameterType ParameterType { get; }
		DateTime? DateTimeParameter { get; }
		double? DoubleParameter { get; }
		IUserMessageParameterListValue ListParameter { get; }
		int? IntParameter { get; }
		string StringParameter { get; }
		IUserMessageValue UserMessageParameter { get; }
	}
}
