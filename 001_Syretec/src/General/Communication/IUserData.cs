namespace Syretec.General.Communication
{
	/// <summary>
	/// User identity; host and domain IDs are optional.
	/// </summary>
	public interface IUserData
	{
		long ID { get; }
		string UserName { get; }
		string UserFullName { get; }
		long DefaultTenantID { get; }
		long? HostID { get; }
		long? DomainID { get; }
	}
}
