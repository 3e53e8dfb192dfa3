/*
 * Describes a view model for a document record. It links to a stored file, file type, kind,
 * storage location and tenant, owns four child link lists, and keeps nullable file metadata fields
 * prefixed BeforeDelete.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IDocumentViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        IStorageLocationFileViewModel File { get; }
        /// <summary>
        /// This is the only nullable foreign key here, so a document may have no file; matching
        /// this, SetFileIDAsync accepts long? rather than long.
        /// </summary>
        long? FileID { get; set; }
        IFileTypeViewModel FileType { get; }
        long FileTypeID { get; set; }
        IDocumentKindViewModel Kind { get; }
        long KindID { get; set; }
        IStorageLocationViewModel StorageLocation { get; }
        long StorageLocationID { get; set; }
        ITenantViewModel Tenant { get; }
        /// <summary>
        /// Each list holds link entries whose Document property points back to this document.
        /// </summary>
        IEntityListViewModel<IDocument_CategoryViewModel> Categories { get; }
        IEntityListViewModel<IDocument_KeyWordViewModel> KeyWords { get; }
        IEntityListViewModel<IDocument_OrganizationViewModel> Organizations { get; }
        IEntityListViewModel<IDocument_PersonViewModel> Persons { get; }
        /// <summary>
        /// These four nullable values share the BeforeDelete prefix and sit beside the file link;
        /// any of them may be null.
        /// </summary>
        DateTime? BeforeDeleteFileDateAccess { get; set; }
        DateTime? BeforeDeleteFileDateCreate { get; set; }
        DateTime? BeforeDeleteFileDateModify { get; set; }
        long? BeforeDeleteSizeBytes { get; set; }
        DateTime DateDocumentPublished { get; set; }
        String FilePath { get; set; }
        String Name { get; set; }
        long RowVersion { get; set; }
        System.Threading.Tasks.Task SetFileIDAsync(ApplicationEvent evt, long? value);
        System.Threading.Tasks.Task SetFileTypeIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetKindIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetStorageLocationIDAsync(ApplicationEvent evt, long value);
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
