/*
 * Declares a tenant-scoped communication channel view model with a name, a definition string, a
 * CommunicationChannelType, a row version and a read-only plain description. The tenant id can
 * also be set through an async method that takes an ApplicationEvent.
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
	public interface ICommunicationChannelViewModel : IEntityViewModelSimple
	{
		ITenantViewModel Tenant { get; }
		string Definition { get; set; }
		string Name { get; set; }
		long RowVersion { get; set; }
		CommunicationChannelType Type { get; set; }
		string DescriptionPlain { get; } 
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
		
	}
}
