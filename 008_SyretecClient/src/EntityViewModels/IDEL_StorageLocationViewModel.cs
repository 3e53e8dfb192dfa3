/*
 * Describes a view model for a storage location record tied to a deleted item and a tenant. It
 * carries a definition, state, type and evaluation timings, and holds a child list of
 * per-file-type entries.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDEL_StorageLocationViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        IDeletedItemViewModel DeletedItem { get; }
        long DeletedItemID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Each entry in this list is an IDEL_StorageLocation_FileTypeViewModel, whose
        /// StorageLocation property points back to this type.
        /// </summary>
        IEntityListViewModel<IDEL_StorageLocation_FileTypeViewModel> FileTypes { get; }
        DateTime DateCreate { get; set; }
        DateTime? DateLastEval { get; set; }
        DateTime DateModify { get; set; }
        DateTime? DateStartDocument { get; set; }
        String Definition { get; set; }
        /// <summary>
        /// Timings for the last evaluation are kept separately for database read, database write,
        /// file system read and total; nothing in this interface ties the total to the other three.
        /// </summary>
        TimeSpan DurationLastEvalDatabaseRead { get; set; }
        TimeSpan DurationLastEvalDatabaseWrite { get; set; }
        TimeSpan DurationLastEvalFileSystemRead { get; set; }
        TimeSpan DurationLastEvalTotal { get; set; }
        bool IsOrphan { get; set; }
        long RowVersion { get; set; }
        StorageLocationState State { get; set; }
        StorageLocationType Type { get; set; }
        System.Threading.Tasks.Task SetDeletedItemIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
