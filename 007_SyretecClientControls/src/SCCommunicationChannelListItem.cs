/*
 * Displays one communication channel as a row, showing its type in a type view part and its name
 * in a text block part. Both parts are bound to SCCommunicationChannel in SCOnApplyTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Controls
{
    public class SCCommunicationChannelListItem : Control
    {
        public const string PART_ChannelType = "PART_ChannelType";
        public const string PART_Name = "PART_Name";

        private static readonly System.Type ThisClass = typeof(SCCommunicationChannelListItem);

        /// <summary>
        /// Registered without metadata, so a change does not rebind anything. The part bindings are
        /// expressions over this property.
        /// </summary>
        public static readonly DependencyProperty SCCommunicationChannelProperty = DependencyProperty.Register("SCCommunicationChannel",
                                                                                                         typeof(ICommunicationChannelViewModel),
                                                                                                         ThisClass
                                                                                                        );

        static SCCommunicationChannelListItem()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // The type view's value follows SCCommunicationChannel.Type, and the text block
            // follows SCCommunicationChannel.Name.
            SCControl.SetBinding<SCCommunicationChannelListItem, General.Communication.CommunicationChannelType>(
                   (SCCommunicationChannelTypeView)base.GetTemplateChild(PART_ChannelType),
                   SCCommunicationChannelTypeView.SCValueProperty,
                   this, c => c.SCCommunicationChannel.Type
                   );

            SCControl.SetBinding<SCCommunicationChannelListItem, string>(
                   (SCTextBlock)base.GetTemplateChild(PART_Name),
                   TextBlock.TextProperty,
                   this, c => c.SCCommunicationChannel.Name
                   );
        }

        /// <summary>
        /// Sealed so that template application runs through SCControl.OnApplyTemplate with
        /// SCOnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }

        public ICommunicationChannelViewModel SCCommunicationChannel
        {
            get => (ICommunicationChannelViewModel)GetValue(SCCommunicationChannelProperty);
            set => SetValue(SCCommunicationChannelProperty, value);
        }
    }
}
