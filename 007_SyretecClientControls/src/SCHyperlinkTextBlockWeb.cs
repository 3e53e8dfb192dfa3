/*
 * Shows a clickable link that opens its address with the system's standard application for it.
 * Setting SCLinkAddress stores the address as the parameter of the control's own command, which
 * becomes the control's command once SCCreateBinding has run. The command counts as available only
 * while that address is non-empty. The shown text comes from SCLinkText.
 */
using System;
using System.Windows;

using Syretec.Client.Command;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Hyperlink that opens a web address in the standard browser.
    /// </summary>
    public class SCHyperlinkTextBlockWeb : SCHyperlinkTextBlockSimple
    {
        private static readonly Type ThisClass = typeof(SCHyperlinkTextBlockWeb);

        /// <summary>
        /// Each new address goes straight into the command's parameter. A null or empty address
        /// makes the command unavailable.
        /// </summary>
        public static readonly DependencyProperty SCLinkAddressProperty = DependencyProperty.Register(
            nameof(SCLinkAddress), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCHyperlinkTextBlockWeb, string>(sender, args,
                    (c, oldValue, newValue) => c.openCommand.Parameter = newValue)
            });

        public static readonly DependencyProperty SCLinkTextProperty = DependencyProperty.Register(
            nameof(SCLinkText), typeof(string), ThisClass);

        /// <summary>
        /// There is one command per control, created with the field. An address set before
        /// SCCreateBinding runs still reaches it.
        /// </summary>
        private readonly LinkOpenCommand openCommand = new LinkOpenCommand();

        public string SCLinkAddress
        {
            get { return (string)GetValue(SCLinkAddressProperty); }
            set { SetValue(SCLinkAddressProperty, value); }
        }

        public string SCLinkText
        {
            get { return (string)GetValue(SCLinkTextProperty); }
            set { SetValue(SCLinkTextProperty, value); }
        }

        protected override void SCCreateBinding(ApplicationEvent evt)
        {
            base.SCCreateBinding(evt);
            // This runs after the base binding, so the control's command ends up as the link
            // command.
            SCCommand = openCommand;
            // The link text is shown; without one the address itself is.
            SCControl.SetBindingWithConversionAllowArgumentNull(this, SCTextProperty, this, c => c.SCLinkText, t => string.IsNullOrEmpty(t) ? SCLinkAddress : t);
        }

        private sealed class LinkOpenCommand : SimpleCommand<string>
        {
            protected override bool GetIsAvailable()
            {
                // Empty or null parameter: no command runs.
                return base.GetIsAvailable() && !string.IsNullOrEmpty(Parameter);
            }

            protected override void Execute()
            {
                // The address is handed on unchanged to start the standard application.
                ProcessStarter.StartStandardApp(Parameter);
            }
        }
    }
}
