/*
 * Describes a named file type under a tenant with an extension, a local application path and a
 * UseStandardApp flag; the interface does not tie the flag to the path.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface IFileTypeViewModel : IEntityViewModelSimple, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        String Extension { get; set; }
        String LocalAppFilePath { get; set; }
        String Name { get; set; }
        long RowVersion { get; set; }
        bool UseStandardApp { get; set; }
        String DescriptionPlain { get; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
