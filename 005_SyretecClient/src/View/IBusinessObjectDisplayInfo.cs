using System;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// What the client shows of objects that are not entities of the database, such as the files
    /// of a folder or the documents that are about to be created.
    /// </summary>
    public interface IBusinessObjectDisplayInfo
    {
        /// <summary>
        /// Type of the view models of the objects.
        /// </summary>
        Type ViewModelType { get; }

        /// <summary>
        /// Name of the kind of object.
        /// </summary>
        UserMessage NameText { get; }

        UserMessage DescriptionText { get; }

        /// <summary>
        /// The lists the objects are shown in.
        /// </summary>
        ListViewDefinitionSet ListViewDefinitions { get; }

        /// <summary>
        /// Computes the text an object is shown with.
        /// </summary>
        IGenericPropertyBinder NameBinder { get; }
    }

    /// <summary>
    /// Display info of the objects of view model type <typeparamref name="TViewModel"/>.
    /// </summary>
    public interface IBusinessObjectDisplayInfo<TViewModel> : IBusinessObjectDisplayInfo
    {
        /// <summary>
        /// The text the object is shown with.
        /// </summary>
        string GetDisplayName(TViewModel viewModel);
    }
}
