using System;
using System.Threading.Tasks;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Recycle bin entry of a deleted item: the name, description and dates the item had, and when
    /// it was deleted. The archived rows of the item point at it.
    /// </summary>
    public interface IDeletedItemViewModel : IEntityViewModel
    {
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        /// <summary>
        /// ENTITY_NAME_ID of the type of the deleted item.
        /// </summary>
        int EntityTypeID { get; set; }
        DateTime ItemDateCreate { get; set; }
        DateTime ItemDateDelete { get; set; }
        DateTime ItemDateModify { get; set; }
        string ItemDescription { get; set; }
        string ItemName { get; set; }
        long? NameID { get; set; }
        long RowVersion { get; set; }
        string ItemDescriptionPlain { get; }
        Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
