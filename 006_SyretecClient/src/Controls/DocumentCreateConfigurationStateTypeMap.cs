/*
 * Maps each DocumentCreateConfigurationState to an icon and a label, exposed through a single
 * static Instance behind a private constructor. The icons follow the state from worst to best:
 * Incomplete shows the error icon, Minimal a warning, Good the ok mark and Excellent the like
 * icon.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;
using Sibis = Syretec.Client.Resources.StandardIconKeys;

namespace Syretec.Client.Controls
{
    public class DocumentCreateConfigurationStateTypeMap : ValueDescriptorMap<DocumentCreateConfigurationState>
    {
        public static DocumentCreateConfigurationStateTypeMap Instance { get; } = new DocumentCreateConfigurationStateTypeMap();

        private DocumentCreateConfigurationStateTypeMap() : base([ 
            new ValueDescriptor<DocumentCreateConfigurationState>(DocumentCreateConfigurationState.Incomplete, Sibis.Error, new EnumConfigIncomplete()), 
            new ValueDescriptor<DocumentCreateConfigurationState>(DocumentCreateConfigurationState.Minimal, Sibis.Warning, new EnumConfigMinimal()), 
            new ValueDescriptor<DocumentCreateConfigurationState>(DocumentCreateConfigurationState.Good, Sibis.Ok, new EnumConfigGood()), 
            new ValueDescriptor<DocumentCreateConfigurationState>(DocumentCreateConfigurationState.Excellent, Sibis.Like, new EnumConfigExcellent()), 
            ])
        {
        }
    }
}
