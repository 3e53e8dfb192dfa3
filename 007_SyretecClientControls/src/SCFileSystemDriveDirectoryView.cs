/*
 * Base view for a drive or directory item. After the template is built, it fetches the icon and
 * text parts and passes them to the SCBindIconAndText hook. The hook does nothing here, so
 * subclasses decide which icon and text appear.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.General.Trace;

namespace Syretec.Client.Controls {
    #region class SCFileSystemDriveDirectoryView
    public class SCFileSystemDriveDirectoryView : Control {
        #region static
        private static readonly Type ThisClass;

        static SCFileSystemDriveDirectoryView() {
            ThisClass = typeof(SCFileSystemDriveDirectoryView);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        #endregion static

        #region override helpers
        /// <summary>
        /// Empty hook. An override receives the parts exactly as GetTemplateChild returned them,
        /// which may be null if the template lacks one.
        /// </summary>
        protected virtual void SCBindIconAndText(ApplicationEvent evt, SCStandardIconImage icon, TextBlock text) {
            #region debug
            #endregion debug
        }
        #endregion override helpers

        #region overrides
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt) {
            #region declarations
            #endregion declarations

            base.OnApplyTemplate();

            // Direct casts: a part of another type throws InvalidCastException, while a missing
            // part reaches the hook as null.
            var icon = (SCStandardIconImage)base.GetTemplateChild(PART_Icon);

            var text = (TextBlock)base.GetTemplateChild(PART_Txt);

            SCBindIconAndText(evt, icon, text);
        }

        public override void OnApplyTemplate() {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
        #endregion overrides

        #region part names
        public const string PART_Icon = "PART_Icon";
        public const string PART_Txt = "PART_Txt";
        #endregion part names
    }
    #endregion class SCFileSystemDriveDirectoryView
}
