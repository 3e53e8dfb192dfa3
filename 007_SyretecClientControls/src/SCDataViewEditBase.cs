using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows the data of its view model either in a view or in an entry form: SCUserChangeMode,
    /// bound two-way to the UserChangeMode of the view model, tells whether the user only views
    /// the data, edits it or enters new data. The edit and create commands of the view switch the
    /// mode on the view model.
    /// </summary>
    public abstract class SCDataViewEditBase : ContentControl
    {
        private static readonly Type ThisClass = typeof(SCDataViewEditBase);

        public static readonly DependencyProperty SCUserChangeModeProperty = DependencyProperty.Register(
            "SCUserChangeMode", typeof(ViewModelChangeMode), ThisClass,
            new FrameworkPropertyMetadata
            {
                BindsTwoWayByDefault = true,
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCDataViewEditBase, ViewModelChangeMode>(sender, args,
                    (c, evt, oldValue, newValue) => c.SCOnUserChangeModeChanged(evt, oldValue, newValue))
            });

        static SCDataViewEditBase()
        {
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        protected SCDataViewEditBase()
        {
            SetBinding(SCUserChangeModeProperty, new Binding("UserChangeMode") { Mode = BindingMode.TwoWay });
        }

        public ViewModelChangeMode SCUserChangeMode
        {
            get { return (ViewModelChangeMode)GetValue(SCUserChangeModeProperty); }
            set { SetValue(SCUserChangeModeProperty, value); }
        }

        /// <summary>
        /// Shows the view or the form fitting the new mode.
        /// </summary>
        protected abstract void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue);
    }
}
