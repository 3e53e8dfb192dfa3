/*
 * Displays a single CommunicationChannelType value through CommunicationChannelTypeMap.Instance.
 */
using Syretec.Client.Controls;
using System.Windows;
using Syretec.Client.Composition;
using Syretec.General.Communication;

namespace Syretec.Client.Controls
{
    public class SCCommunicationChannelTypeView : SCValueDescriptorView<CommunicationChannelType>
    {
        public SCCommunicationChannelTypeView() : base(CommunicationChannelTypeMap.Instance)
        {
        }
    }
}
