using System.Linq.Expressions;
using System.Windows;
using Syretec.Client;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>Combo box for DocumentDateType</summary>
    public class SCDocumentDateTypeComboBox : SCValueDescriptorComboBox <DocumentDateType, SCDocumentDateTypeView>
    {
        /// <summary>Constructs a new <see cref="SCDocumentDateTypeComboBox"/></summary>
        public SCDocumentDateTypeComboBox() : base (DocumentDateTypeMap.Instance)
        {}
    }
}
