/*
 * Describes a view model for one file-type entry of a storage location, holding a file count and
 * an evaluation flag, linked to its parent location and tenant.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_StorageLocation_FileTypeViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDEL_StorageLocationViewModel StorageLocation { get; }
        long StorageLocationID { get; set; }
        ITenantViewModel Tenant { get; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        /// <summary>
        /// Unlike StorageLocationID, this is a bare ID with no object property or async setter in
        /// this interface.
        /// </summary>
        long FileTypeID { get; set; }
        int NumFiles { get; set; }
        long RowVersion { get; set; }
        bool ShallBeEvaluated { get; set; }
        System.Threading.Tasks.Task SetStorageLocationIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
