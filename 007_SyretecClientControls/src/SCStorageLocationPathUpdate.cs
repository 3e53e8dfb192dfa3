/*
 * Picks the template for a path update view model. A static binder computes a DataTemplate from
 * the content's storage location ID and new directory path, and every instance passes that binder
 * to its SCConditionalContent base.
 */
using Syretec.Client.Binders;
using Syretec.Client.ViewModels;
using System.Linq.Expressions;
using System.Windows;

namespace Syretec.Client.Controls
{
    public class SCStorageLocationPathUpdate : SCConditionalContent<StorageLocationPathUpdateViewModel, SCStorageLocationPathUpdateNotEmpty>
    {
        static readonly GenericPropertyBinder<IControlWithTypedContent<StorageLocationPathUpdateViewModel>, DataTemplate> binderTemplate
            = new GenericPropertyBinder<IControlWithTypedContent<StorageLocationPathUpdateViewModel>, DataTemplate>(
                (IControlWithTypedContent<StorageLocationPathUpdateViewModel> c) => GetDataTemplate(c.Content.StorageLocationID, c.Content.NewDirectoryPath));

        private static DataTemplate GetDataTemplate(long? storageLocationId, string? newDirectoryPath)
        {
            // Both values are required: an ID of 7 with an empty path, or a path with a null ID,
            // selects the no-entry template.
            if (string.IsNullOrEmpty(newDirectoryPath) || !storageLocationId.HasValue)
            {
                return dataTemplateNoEntrySelected;
            }
            return dataTemplate;
        }


        public SCStorageLocationPathUpdate() : base(binderTemplate) { }

    }
}
