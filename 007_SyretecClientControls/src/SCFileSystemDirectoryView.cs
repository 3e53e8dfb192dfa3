/*
 * Directory item view: shows the folder icon, binds the text to the Name of its data context, and
 * binds the text's tooltip to Path.
 */
using Syretec.Client.Resources;
using Syretec.General.Trace;
using System;
using System.Windows.Controls;

namespace Syretec.Client.Controls {
    #region class SCFileSystemDirectoryView
    public class SCFileSystemDirectoryView : SCFileSystemDriveDirectoryView {
        protected override void SCBindIconAndText(ApplicationEvent evt, SCStandardIconImage icon, TextBlock text) {
            // Guards against a template that lacks either part, because the base class passes on
            // whatever GetTemplateChild found.
            if (icon == null) { throw new ArgumentNullException("icon"); }
            if (text == null) { throw new ArgumentNullException("text"); }

            icon.SCIconResourceKey = StandardIconKeys.Folder;

            text.SetBinding(TextBlock.TextProperty, "Name");
            text.SetBinding(ToolTipProperty, "Path");
        }
    }
    #endregion class SCFileSystemDirectoryView
}
