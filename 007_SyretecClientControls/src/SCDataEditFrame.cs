using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Frame around an entry form: the form is the content, and below it the frame shows the
    /// buttons of the save and cancel commands named by SCAppCmdNameSave and SCAppCmdNameCancel.
    /// A button without a command name is hidden, so a read-only form shows no buttons.
    /// </summary>
    public class SCDataEditFrame : ContentControl
    {
        public const string PART_BtnSave = "PART_BtnSave";
        public const string PART_BtnCancel = "PART_BtnCancel";

        private static readonly Type ThisClass = typeof(SCDataEditFrame);

        public static readonly DependencyProperty SCAppCmdNameSaveProperty = DependencyProperty.Register(
            "SCAppCmdNameSave", typeof(string), ThisClass);

        public static readonly DependencyProperty SCAppCmdNameCancelProperty = DependencyProperty.Register(
            "SCAppCmdNameCancel", typeof(string), ThisClass);

        static SCDataEditFrame()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        public string SCAppCmdNameSave
        {
            get { return (string)GetValue(SCAppCmdNameSaveProperty); }
            set { SetValue(SCAppCmdNameSaveProperty, value); }
        }

        public string SCAppCmdNameCancel
        {
            get { return (string)GetValue(SCAppCmdNameCancelProperty); }
            set { SetValue(SCAppCmdNameCancelProperty, value); }
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCControl.SetSimpleBinding((SCButton)GetTemplateChild(PART_BtnSave), SCButton.SCCommandNameProperty, this, SCAppCmdNameSaveProperty);
            SCControl.SetSimpleBinding((SCButton)GetTemplateChild(PART_BtnCancel), SCButton.SCCommandNameProperty, this, SCAppCmdNameCancelProperty);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
