namespace Syretec.General.Communication
{
	/// <summary>
	/// One entity change reported to the clients.
	/// </summary>
	public interface IEntityEventData
	{
		/// <summary>
		/// Position of the event in the order the changes happened; the events of all change logs of
		/// one list are sorted by it.
		/// </summary>
		int ListPosition { get; }

		/// <summary>
		/// Name of the entity type that changed, e.g. "KeyWord".
		/// </summary>
		string EntityName { get; }
	}
}
