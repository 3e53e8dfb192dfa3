/*
 * Declares the same tenant-scoped channel shape as ICommunicationChannelViewModel: name,
 * definition, CommunicationChannelType and row version, with the same IEntityViewModelSimple base.
 * It has no read-only plain description.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface IDEL_CommunicationChannelViewModel : IEntityViewModelSimple
	{
		ITenantViewModel Tenant { get; }
		string Definition { get; set; }
		string Name { get; set; }
		long RowVersion { get; set; }
		CommunicationChannelType Type { get; set; }
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
	}
}
