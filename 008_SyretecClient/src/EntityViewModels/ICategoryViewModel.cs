/*
 * Declares a tenant-scoped category view model with a name, a row version, a read-only plain
 * description and an optional parent. ParentID is nullable, and the parent and tenant ids also
 * have async setters that take an ApplicationEvent.
 */
using Syretec.Client.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	public interface ICategoryViewModel : IEntityViewModelSimple
	{
		ICategoryViewModel Parent { get; }
		long? ParentID { get; set; }
		ITenantViewModel Tenant { get; }
		string Name { get; set; }
		long RowVersion { get; set; }
		string DescriptionPlain { get; } 
		Task SetParentIDAsync(ApplicationEvent evt, long? value);
		Task SetTenantIDAsync(ApplicationEvent evt, long value);
		
	}
}
