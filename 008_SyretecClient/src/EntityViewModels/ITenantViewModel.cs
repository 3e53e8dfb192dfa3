using System;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Tenant that an entity belongs to. Its ID is also its TenantID.
    /// </summary>
    public interface ITenantViewModel : IEntityViewModel
    {
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        string Description { get; set; }
        long RowVersion { get; set; }
        string DescriptionPlain { get; }
    }
}
