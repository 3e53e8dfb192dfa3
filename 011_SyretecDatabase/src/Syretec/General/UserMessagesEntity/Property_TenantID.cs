using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Label of the property TenantID that every entity has.
    /// </summary>
    [UserMessageInfoDe("Mandant")]
    [UserMessageInfoEn("Tenant")]
    [EntityUserMessage(PropertyName = "TenantID")]
    [Serializable]
    public sealed class Property_TenantID : UserMessage
    {
        public Property_TenantID()
            : base()
        {
        }
    }
}
