/*
 * Describes an address record under a tenant, split into street, house number, postal code, city
 * and country strings, with creation and modification dates.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;

namespace Syretec.Client.EntityViewModels
{
    public interface ILocationViewModel : IEntityViewModel, IObjectWithID<UniqueID>
    {
        ITenantViewModel Tenant { get; }
        String City { get; set; }
        String Country { get; set; }
        DateTime DateCreate { get; set; }
        DateTime DateModify { get; set; }
        /// <summary>
        /// Held as a string, so values such as a number with a letter suffix fit without
        /// conversion.
        /// </summary>
        String HouseNumber { get; set; }
        String PostalCode { get; set; }
        long RowVersion { get; set; }
        String Street { get; set; }
        System.Threading.Tasks.Task SetTenantIDAsync(ApplicationEvent evt, long value);
    }
}
