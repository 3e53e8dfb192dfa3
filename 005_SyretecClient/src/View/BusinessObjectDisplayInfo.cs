using System;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of objects that are not entities: their texts, their lists and the text one
    /// object is shown with.
    /// </summary>
    /// <typeparam name="TViewModel">Type of the view models of the objects</typeparam>
    public abstract class BusinessObjectDisplayInfo<TViewModel> : IBusinessObjectDisplayInfo<TViewModel>
    {
        private readonly GenericPropertyBinder<TViewModel, string> nameBinder;

        protected BusinessObjectDisplayInfo(UserMessage defaultNameMessage, UserMessage defaultDescriptionMessage, ListViewDefinitionSet viewDefinitions, Expression<Func<TViewModel, string>> selector)
        {
            NameText = defaultNameMessage ?? throw new ArgumentNullException(nameof(defaultNameMessage));
            DescriptionText = defaultDescriptionMessage ?? defaultNameMessage;
            ListViewDefinitions = viewDefinitions ?? new ListViewDefinitionSet();
            nameBinder = new GenericPropertyBinder<TViewModel, string>(selector ?? throw new ArgumentNullException(nameof(selector)));
        }

        public Type ViewModelType => typeof(TViewModel);

        public UserMessage NameText { get; }

        public UserMessage DescriptionText { get; }

        public ListViewDefinitionSet ListViewDefinitions { get; }

        public IGenericPropertyBinder NameBinder => nameBinder;

        public string GetDisplayName(TViewModel viewModel) => nameBinder.GetValue(viewModel);
    }
}
