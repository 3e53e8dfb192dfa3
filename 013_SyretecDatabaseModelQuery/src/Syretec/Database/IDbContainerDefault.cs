using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;

namespace Syretec.Database
{
    /// <summary>
    /// Database container with the tables every application has: the tenants and the recycle bin
    /// entries that the DEL_ archive rows point at.
    /// </summary>
    public interface IDbContainerDefault : IDbContainerBase
    {
        DbSet<Tenant> Tenants { get; }
        DbSet<DeletedItem> DeletedItems { get; }
    }
}
