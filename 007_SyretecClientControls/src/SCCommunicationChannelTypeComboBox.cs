/*
 * A combo box over CommunicationChannelType values, built from
 * CommunicationChannelTypeMap.Instance and shown with SCCommunicationChannelTypeView.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.General.Communication;

namespace Syretec.Client.Controls
{
    public class SCCommunicationChannelTypeComboBox : SCValueDescriptorComboBox<CommunicationChannelType, SCCommunicationChannelTypeView>
    {
        public SCCommunicationChannelTypeComboBox() : base(CommunicationChannelTypeMap.Instance)
        {
        }
    }
}
