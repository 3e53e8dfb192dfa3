namespace Syretec.General.Communication
{
	/// <summary>
	/// Query parameter holding an optional ID.
	/// </summary>
	public interface IQPNullableID
	{
		long? ID { get; }
	}
}
