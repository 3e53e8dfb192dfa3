/*
 * Resolves the command named by SCCommandName into SCAppCmdDesc through a binding made when the
 * template is applied. On each descriptor change it runs the descriptor's command as the link's
 * command and shows the command's translated name as the text and its explanation as the tooltip.
 */
using System;
using System.Windows;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Hyperlink that runs a command of its view, named by SCCommandName; the link shows the name
    /// of the command.
    /// </summary>
    public class SCHyperlinkControl : SCHyperlinkTextBlockSimple
    {
        private static readonly Type ThisClass = typeof(SCHyperlinkControl);

        public static readonly DependencyProperty SCCommandNameProperty = DependencyProperty.Register(
            nameof(SCCommandName), typeof(string), ThisClass);

        public static readonly DependencyProperty SCAppCmdDescProperty = DependencyProperty.Register(
            nameof(SCAppCmdDesc), typeof(AppCmdDescriptor), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCHyperlinkControl, AppCmdDescriptor>(sender, args,
                    (c, oldValue, newValue) => c.SCOnAppCmdDescChanged(newValue))
            });

        public string SCCommandName
        {
            get { return (string)GetValue(SCCommandNameProperty); }
            set { SetValue(SCCommandNameProperty, value); }
        }

        public AppCmdDescriptor SCAppCmdDesc
        {
            get { return (AppCmdDescriptor)GetValue(SCAppCmdDescProperty); }
            set { SetValue(SCAppCmdDescProperty, value); }
        }

        protected override void SCCreateBinding(ApplicationEvent evt)
        {
            base.SCCreateBinding(evt);
            // Rerun on each template application through SCCreateBinding; SCAppCmdDesc follows
            // SCCommandName from then on.
            SCControl.SetBindingCommandDesc(this, SCAppCmdDescProperty, SCCommandNameProperty);
        }

        private void SCOnAppCmdDescChanged(AppCmdDescriptor descriptor)
        {
            // A null descriptor clears the command, the text and the tooltip.
            var command = descriptor?.Command;
            SCCommand = command;
            // The cast is only for the command data: a command that is not an IAppCmd is still
            // run, but text and tooltip stay null.
            IAppCmdData data = (command as IAppCmd)?.CommandData;
            SCText = data?.CmdName?.GetMessageText(UIData.Translator);
            ToolTip = data?.CmdExplanation?.GetMessageText(UIData.Translator);
        }
    }
}
