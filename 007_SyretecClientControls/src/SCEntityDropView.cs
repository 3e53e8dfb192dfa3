using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.DefaultStyleControls;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// One entry of an entity list panel: a text about the view model of the entry, bound by the
    /// derived view in SCBindTextBlock.
    /// </summary>
    public class SCEntityDropView<TViewModel> : Control, IControlWithTypedDataContext<TViewModel>
    {
        public const string PART_Text = "PART_Text";

        private static readonly Type ThisClass = typeof(SCEntityDropView<TViewModel>);

        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCEntityDropView<TViewModel>, TViewModel>();

        static SCEntityDropView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(typeof(SCEntityDropView)));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        public TViewModel SCDataContext
        {
            get { return (TViewModel)GetValue(SCDataContextProperty); }
            set { SetValue(SCDataContextProperty, value); }
        }

        /// <summary>
        /// Binds the text of the entry; the derived views bind it to the name of their entity.
        /// </summary>
        protected virtual void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();
            SCControl.InitSCDataContextProperty(this);
            SCBindTextBlock(evt, (DRABETROTextBlock)GetTemplateChild(PART_Text));
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }

    /// <summary>
    /// Style key shared by all entity list entries, whatever their view model type.
    /// </summary>
    public static class SCEntityDropView
    {
    }
}
