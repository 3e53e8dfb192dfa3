using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Text shown as a hyperlink that runs a command when clicked; the derived controls supply
    /// the command (open a directory, a file, a web address).
    /// </summary>
    public class SCHyperlinkTextBlockSimple : Control
    {
        public const string PART_Hyperlink = "PART_Hyperlink";

        private static readonly Type ThisClass = typeof(SCHyperlinkTextBlockSimple);

        public static readonly DependencyProperty SCTextProperty = DependencyProperty.Register(
            "SCText", typeof(string), ThisClass);

        public static readonly DependencyProperty SCCommandProperty = DependencyProperty.Register(
            "SCCommand", typeof(ICommand), ThisClass);

        static SCHyperlinkTextBlockSimple()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public string SCText
        {
            get { return (string)GetValue(SCTextProperty); }
            set { SetValue(SCTextProperty, value); }
        }

        public ICommand SCCommand
        {
            get { return (ICommand)GetValue(SCCommandProperty); }
            set { SetValue(SCCommandProperty, value); }
        }

        /// <summary>
        /// Sets up the command and text; called whenever the template is applied.
        /// </summary>
        protected virtual void SCCreateBinding(ApplicationEvent evt)
        {
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();
            SCCreateBinding(evt);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
