/*
 * Immutable machine record holding an ID, the short and full host names, and a nullable domain ID.
 * The constructor stores all four unchecked.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class MachineData : IMachineData
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public MachineData(long id, string hostname, string hostFullName, long? domainId)
		{
			ID = id;
			HostName = hostname;
			HostFullName = hostFullName;
			DomainID = domainId;
		}
		public long ID { get; }
		public string HostName { get; }
		public string HostFullName { get; }
		public long? DomainID { get; }
	}
}
