using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows its content in a given data template, or nothing while SCIsEmpty is set (the
    /// content is not what the template shows).
    /// </summary>
    public class SCDataView : ContentControl
    {
        private static readonly Type ThisClass = typeof(SCDataView);

        public static readonly DependencyProperty SCIsEmptyProperty = DependencyProperty.Register(
            "SCIsEmpty", typeof(bool), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCDataView, bool>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateTemplate())
            });

        private static readonly DataTemplate emptyTemplate = SCControl.CreateDataTemplate<System.Windows.Controls.Grid>();

        private readonly DataTemplate dataTemplate;

        public SCDataView(DataTemplate dataTemplate)
        {
            this.dataTemplate = dataTemplate ?? throw new ArgumentNullException(nameof(dataTemplate));
            IsTabStop = false;
            SCUpdateTemplate();
        }

        public bool SCIsEmpty
        {
            get { return (bool)GetValue(SCIsEmptyProperty); }
            set { SetValue(SCIsEmptyProperty, value); }
        }

        /// <summary>
        /// Sets up the bindings of the view once it is initialized.
        /// </summary>
        protected virtual void SCInitBinding()
        {
        }

        protected sealed override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            SCInitBinding();
        }

        private void SCUpdateTemplate()
        {
            ContentTemplate = SCIsEmpty ? emptyTemplate : dataTemplate;
        }
    }
}
