namespace Syretec.General.Communication
{
	/// <summary>
	/// Kind of a user message parameter; tells which value of a
	/// <see cref="IUserMessageParameterValue"/> is set.
	/// </summary>
	public enum UserMessageParameterType
	{
		StringValue,
		DateTimeValue,
		IntValue,
		DoubleValue,
		ListParameter,
		NestedUserMessage,
		GenericResourceKey,

		// The parameter classes in Syretec.General.Messages name the same kinds by these shorter
		// names; each stands for the value of the same kind above.
		String = StringValue,
		DateTime = DateTimeValue,
		Int = IntValue,
		Int32 = IntValue,
		Double = DoubleValue,
		List = ListParameter,
		UserMessage = NestedUserMessage
	}
}
