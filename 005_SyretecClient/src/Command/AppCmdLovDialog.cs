using System;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Lets the user pick a value in a dialog: the dialog opens with a parameter built from the
    /// view model, and when the user confirms it, the item the dialog selected is written back
    /// into the view model.
    /// </summary>
    /// <typeparam name="TViewModel">Type of the view model the value belongs to</typeparam>
    /// <typeparam name="TParam">Type of the parameter of the dialog</typeparam>
    /// <typeparam name="TValue">Type of the picked value</typeparam>
    public class AppCmdLovDialog<TViewModel, TParam, TValue> : AppCmdNavigateBase<TParam>
        where TViewModel : class, IViewModel
    {
        private readonly TViewModel lovViewModel;
        private readonly Func<TViewModel, TParam> createParameter;
        private readonly Action<TViewModel, TValue> applyValue;

        public AppCmdLovDialog(TViewModel viewModel, string viewTypeID, bool getIsAvailableOn, Func<TViewModel, TParam> createParameter, Action<TViewModel, TValue> applyValue)
            : base(viewModel, viewTypeID, WindowOpenMode.Dialog, getIsAvailableOn)
        {
            lovViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            this.createParameter = createParameter ?? throw new ArgumentNullException(nameof(createParameter));
            this.applyValue = applyValue ?? throw new ArgumentNullException(nameof(applyValue));
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IWindowView dialog = UIData.Navigation.OpenWindowView(evt, ViewTypeID, createParameter(lovViewModel), WindowOpenMode.Dialog, null);

            // Only a confirmed dialog changes the value; the dialog view model names the picked item.
            if (dialog != null && dialog.DialogResult == true && dialog.ViewModel is IItemSelector<TValue> selector)
                applyValue(lovViewModel, selector.SelectedItem);

            return Task.CompletedTask;
        }
    }
}
