namespace Syretec.Database.Entities
{
    /// <summary>
    /// An entity that belongs to a tenant: TenantID holds the key, Tenant the loaded row.
    /// </summary>
    public interface IEntityWithTenantLink
    {
        long TenantID { get; set; }

        Tenant Tenant { get; set; }
    }
}
