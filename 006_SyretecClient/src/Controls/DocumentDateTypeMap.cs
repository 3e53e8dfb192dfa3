/*
 * Gives display descriptors for the four DocumentDateType values through a static Instance. Each
 * value gets the generic icon and its own label message.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    public class DocumentDateTypeMap : ValueDescriptorMap<DocumentDateType>
    {
        public static DocumentDateTypeMap Instance { get; } = new DocumentDateTypeMap();

        /// <summary>
        /// Unlike the sibling maps, this constructor is public, so code can build further instances
        /// besides Instance. Each such call creates new label message objects.
        /// </summary>
        public DocumentDateTypeMap() : base([ 
            new ValueDescriptor<DocumentDateType>(DocumentDateType.Document, Resources.StandardIconKeys.Generic, new EnumDocDateDocument()), 
            new ValueDescriptor<DocumentDateType>(DocumentDateType.FileCreated, Resources.StandardIconKeys.Generic, new EnumDocDateFileCreated()), 
            new ValueDescriptor<DocumentDateType>(DocumentDateType.FileModified, Resources.StandardIconKeys.Generic, new EnumDocDateFileModified()), 
            new ValueDescriptor<DocumentDateType>(DocumentDateType.FileAccessed, Resources.StandardIconKeys.Generic, new EnumDocDateFileAccessed()), 
            ])
        {
        }
    }
}
