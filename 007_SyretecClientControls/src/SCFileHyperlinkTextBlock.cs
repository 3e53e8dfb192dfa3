/*
 * Hyperlink text block whose command hands the path in SCFilePath to
 * ProcessStarter.StartStandardApp. A private FileOpenCommand holds the path as its Parameter. The
 * path is copied in when the binding is created and again on every SCFilePath change, so the
 * command carries the current path. The command is available only when the base command allows it
 * and the path is non-empty.
 */
using System;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.General.OperatingSystem;
using Syretec.General.Trace;

namespace Syretec.Client.Controls {
    #region class SCFileHyperlinkTextBlock
    public class SCFileHyperlinkTextBlock : SCHyperlinkTextBlockSimple {
        #region command classes
        private class FileOpenCommand : SimpleCommand<string> {
            protected override bool GetIsAvailable() {
                if (!base.GetIsAvailable()) {
                    return false;
                }

                // A null or empty path makes the link unavailable even when the base check passes.
                if (string.IsNullOrEmpty(Parameter)) {
                    return false;
                }

                return true;
            }

            protected override void Execute() {
                // Checked again here so that running the command while the path is empty does
                // nothing, instead of passing an empty path on.
                if (string.IsNullOrEmpty(Parameter)) {
                    return;
                }

                ProcessStarter.StartStandardApp(Parameter);
            }
        }
        #endregion command classes

        #region static
        private static readonly Type ThisClass;
        
        public static readonly System.Windows.DependencyProperty SCFilePathProperty;

        static SCFileHyperlinkTextBlock() {
            ThisClass = typeof(SCFileHyperlinkTextBlock);

            // The change callback is routed through SCControl.OnSCPropertyChanged to
            // SCOnFilePathChnaged, which refreshes the command parameter.
            SCFilePathProperty = System.Windows.DependencyProperty.Register("SCFilePath", typeof(string), ThisClass,
                new System.Windows.FrameworkPropertyMetadata(
                    (d, args) => {
                        SCControl.OnSCPropertyChanged<SCFileHyperlinkTextBlock, string>(
                            d, args,
                            (c, evt, oldVal, newVal) => c.SCOnFilePathChnaged(evt, oldVal, newVal));
                    }));
        }
        #endregion static

        #region overrides
        protected override void SCCreateBinding(ApplicationEvent evt) {
          base.SCCreateBinding(evt);

          // The parameter is set before the command is installed, so the command carries the
          // current path from the moment it becomes SCCommand.
          SCUpdateFileCommend(evt);

          base.SCCommand = fileOpenCommand;
        }
        #endregion overrides

        #region command members
        /// <summary>
        /// One command per control, kept for the control's lifetime so that path updates always
        /// reach the installed instance.
        /// </summary>
        private readonly FileOpenCommand fileOpenCommand = new FileOpenCommand();
        #endregion command members

        #region private
        private void SCUpdateFileCommend(ApplicationEvent evt) {
            fileOpenCommand.Parameter = SCFilePath;
        }

        #endregion private

        #region override helpers
        protected virtual void SCOnFilePathChnaged(ApplicationEvent evt, string oldValue, string newValue) {
            SCUpdateFileCommend(evt);
        }
        #endregion override helpers

        #region public properties
        public string SCFilePath {
            get { return (string)GetValue(SCFilePathProperty); }
            set { SetValue(SCFilePathProperty, value); }
        }
        #endregion public properties
    }
    #endregion class SCFileHyperlinkTextBlock
}
