/*
 * Opens the file at SCFilePath through a private command that becomes the link's SCCommand once
 * the template is applied. Each change of SCFilePath is copied into the command's parameter, which
 * decides whether the command is available, and the link shows SCLinkText, or the path while
 * SCLinkText is empty.
 */
using System;
using System.Windows;

using Syretec.Client.Command;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Hyperlink that opens a file with the program the system associates with it.
    /// </summary>
    public class SCHyperlinkTextBlockFile : SCHyperlinkTextBlockSimple
    {
        private static readonly Type ThisClass = typeof(SCHyperlinkTextBlockFile);

        /// <summary>
        /// The path is pushed into the command on every change, so availability and the file opened
        /// always match the current path.
        /// </summary>
        public static readonly DependencyProperty SCFilePathProperty = DependencyProperty.Register(
            nameof(SCFilePath), typeof(string), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCHyperlinkTextBlockFile, string>(sender, args,
                    (c, oldValue, newValue) => c.openCommand.Parameter = newValue)
            });

        public static readonly DependencyProperty SCLinkTextProperty = DependencyProperty.Register(
            nameof(SCLinkText), typeof(string), ThisClass);

        /// <summary>
        /// One instance per control, reused each time the template is applied.
        /// </summary>
        private readonly FileOpenCommand openCommand = new FileOpenCommand();

        public string SCFilePath
        {
            get { return (string)GetValue(SCFilePathProperty); }
            set { SetValue(SCFilePathProperty, value); }
        }

        public string SCLinkText
        {
            get { return (string)GetValue(SCLinkTextProperty); }
            set { SetValue(SCLinkTextProperty, value); }
        }

        protected override void SCCreateBinding(ApplicationEvent evt)
        {
            base.SCCreateBinding(evt);
            // The command is set only on template application, so the link has no command before
            // that.
            SCCommand = openCommand;
            // The link text is shown; without one the path itself is.
            SCControl.SetBindingWithConversionAllowArgumentNull(this, SCTextProperty, this, c => c.SCLinkText, t => string.IsNullOrEmpty(t) ? SCFilePath : t);
        }

        private sealed class FileOpenCommand : SimpleCommand<string>
        {
            protected override bool GetIsAvailable()
            {
                // A null or empty path makes the command unavailable, so the link cannot run it.
                return base.GetIsAvailable() && !string.IsNullOrEmpty(Parameter);
            }

            protected override void Execute()
            {
                // Parameter holds the path last set through SCFilePath.
                ProcessStarter.StartStandardApp(Parameter);
            }
        }
    }
}
