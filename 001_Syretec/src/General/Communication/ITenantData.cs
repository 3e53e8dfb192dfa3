namespace Syretec.General.Communication
{
	/// <summary>
	/// Tenant identity.
	/// </summary>
	public interface ITenantData
	{
		long ID { get; }
		long NameID { get; }
	}
}
