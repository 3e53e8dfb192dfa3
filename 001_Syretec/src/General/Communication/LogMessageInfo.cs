/*
 * Immutable description of a logged message: its UserMessageType, message ID and tenant ID, all
 * set by the constructor and exposed read-only.
 */
using System.Diagnostics.CodeAnalysis;

namespace Syretec.General.Communication
{
	public class LogMessageInfo : ILogMessageInfo
	{
		[SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "The process is unable to identify overrides.")]
		public LogMessageInfo(UserMessageType messageType, long messageId, long tenantId)
		{
			MessageType = messageType;
			MessageID = messageId;
			TenantID = tenantId;
		}

		public UserMessageType MessageType { get; }
		public long MessageID { get; }
		public long TenantID { get; }
	}
}
