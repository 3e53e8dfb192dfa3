namespace Syretec.General.Communication
{
	/// <summary>
	/// Moves an entity to another tenant.
	/// </summary>
	public interface IEntityTenantUpdateData
	{
	}
}
