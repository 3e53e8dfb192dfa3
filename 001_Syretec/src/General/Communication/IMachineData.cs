/*
 * Identity of the machine given in the user credentials; the domain ID is optional.
 */
namespace Syretec.General.Communication
{
	public interface IMachineData
	{
		long ID { get; }
		string HostName { get; }
		string HostFullName { get; }
		long? DomainID { get; }
	}
}
