/*
 * Pairs each CommunicationChannelType value with an icon key and a localized UserMessage label.
 * The pairs are built in a single shared ValueDescriptorMap instance. Because the constructor is
 * private, callers reach these entries only through Instance, which is created once when the class
 * is first used.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.General.Communication;

namespace Syretec.Client.Controls
{
    public class CommunicationChannelTypeMap : ValueDescriptorMap<CommunicationChannelType>
    {
        public static CommunicationChannelTypeMap Instance { get; } = new CommunicationChannelTypeMap();

        /// <summary>
        /// Each descriptor takes the enum value, a key from the standard icon set and a newly
        /// created label message, in that order.
        /// </summary>
        private CommunicationChannelTypeMap() : base([ 
            new ValueDescriptor<CommunicationChannelType>(CommunicationChannelType.EMail, Resources.StandardIconKeys.EMailAddress, new EnumEMail()),
            new ValueDescriptor<CommunicationChannelType>(CommunicationChannelType.Fax, Resources.StandardIconKeys.Fax, new EnumFax()), 
            new ValueDescriptor<CommunicationChannelType>(CommunicationChannelType.Other, Resources.StandardIconKeys.Misc, new EnumOther()),
            new ValueDescriptor<CommunicationChannelType>(CommunicationChannelType.Phone, Resources.StandardIconKeys.Phone, new EnumPhone()),
            new ValueDescriptor<CommunicationChannelType>(CommunicationChannelType.Address, Resources.StandardIconKeys.Address, new EnumAddress()),
            ])
        {
        }
    }
}
