/*
 * Displays one communication channel. The template supplies three parts, and when it is applied
 * they are bound to the Type, Name and Definition of the view model held in
 * SCCommunicationChannel. The sealed OnApplyTemplate hands the work to SCControl.OnApplyTemplate
 * along with Tracer.Instance, and that call leads to the virtual SCOnApplyTemplate, where the
 * bindings are made.
 */
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using Syretec.Client.EntityViewModels;
using Syretec.Client;

namespace Syretec.Client.Controls
{
    public class SCCommunicationChannelView : Control
    {
        private static readonly Type ThisClass = typeof(SCCommunicationChannelView);

        public static readonly DependencyProperty SCCommunicationChannelProperty = DependencyProperty.Register("SCCommunicationChannel", typeof(ICommunicationChannelViewModel), ThisClass);
        public ICommunicationChannelViewModel SCCommunicationChannel
        {
            get { return (ICommunicationChannelViewModel)GetValue(SCCommunicationChannelProperty); }
            set { SetValue(SCCommunicationChannelProperty, value); }
        }

        static SCCommunicationChannelView()
        {
            // Makes WPF look up the default style under this type's own key instead of Control's,
            // so the template carrying the PART_ names comes from that style.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        public const string PART_TxtType = "PART_TxtType";
        public const string PART_TxtName = "PART_TxtName";
        public const string PART_TxtDefinition = "PART_TxtDefinition";

        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            // OnApplyTemplate is sealed and never calls the base itself, so this is the only place
            // Control's own template handling runs.
            base.OnApplyTemplate();

            SCControl.SetBinding(this.GetTemplateChild<SCCommunicationChannelTypeView>(PART_TxtType), SCCommunicationChannelTypeView.SCValueProperty, this, c => c.SCCommunicationChannel.Type);
            SCControl.SetBinding(this.GetTemplateChild<SCTextBox>(PART_TxtName), TextBox.TextProperty, this, c => c.SCCommunicationChannel.Name);
            SCControl.SetBinding(this.GetTemplateChild<SCTextBox>(PART_TxtDefinition), TextBox.TextProperty, this, c => c.SCCommunicationChannel.Definition);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
