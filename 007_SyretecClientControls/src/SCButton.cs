using System;
using System.Windows;
using System.Windows.Input;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Button that runs a command of its view, named by SCCommandName: the command is looked up
    /// in the command provider the view hands down. Without content of its own, the button shows
    /// the verb of the command; a button without a command name is hidden.
    /// </summary>
    public class SCButton : DRABETROButton
    {
        private static readonly Type ThisClass = typeof(SCButton);

        public static readonly DependencyProperty SCCommandNameProperty = DependencyProperty.Register(
            nameof(SCCommandName), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCButton, string>(sender, args,
                    (c, oldValue, newValue) => c.Visibility = string.IsNullOrEmpty(newValue) ? Visibility.Collapsed : Visibility.Visible)
            });

        public static readonly DependencyProperty SCAppCmdDescProperty = DependencyProperty.Register(
            nameof(SCAppCmdDesc), typeof(AppCmdDescriptor), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCButton, AppCmdDescriptor>(sender, args,
                    (c, oldValue, newValue) => c.SCOnAppCmdDescChanged(newValue))
            });

        /// <summary>
        /// True while the button shows the command's verb, i.e. it has no content of its own.
        /// </summary>
        private bool showsCommandText = true;

        public SCButton()
        {
            Visibility = Visibility.Collapsed;
            SCControl.SetBindingCommandDesc(this, SCAppCmdDescProperty, SCCommandNameProperty);
        }

        /// <summary>
        /// Name of the command the button runs.
        /// </summary>
        public string SCCommandName
        {
            get { return (string)GetValue(SCCommandNameProperty); }
            set { SetValue(SCCommandNameProperty, value); }
        }

        /// <summary>
        /// The command found for SCCommandName.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDesc
        {
            get { return (AppCmdDescriptor)GetValue(SCAppCmdDescProperty); }
            set { SetValue(SCAppCmdDescProperty, value); }
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (!isSettingCommandText)
            {
                showsCommandText = newContent == null;
            }
        }

        private bool isSettingCommandText;

        private void SCOnAppCmdDescChanged(AppCmdDescriptor descriptor)
        {
            ICommand command = descriptor?.Command;
            Command = command;

            IAppCmdData data = (command as IAppCmd)?.CommandData;
            ToolTip = data?.CmdExplanation?.GetMessageText(UIData.Translator);
            if (showsCommandText)
            {
                isSettingCommandText = true;
                try
                {
                    Content = data?.CmdVerb?.GetMessageText(UIData.Translator);
                }
                finally
                {
                    isSettingCommandText = false;
                }
            }
        }
    }
}
