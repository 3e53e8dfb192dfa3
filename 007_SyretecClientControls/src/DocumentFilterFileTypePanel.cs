/*
 * Lists the file types of a document filter as wrap-panel items and adds a dragged file type when
 * it is dropped on the panel. Static setup registers the add-command name and descriptor and
 * points the inherited open and header commands at file-type commands. On template application a
 * null descriptor is bound from the name. On drop, the dropped ID goes onto the descriptor's
 * command, which runs only if it reports it can. Items show the extension, with the full name as
 * tooltip.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.Command;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModels;
using Syretec.Client.CommandContainer;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Database.Entities;

namespace Syretec.Client.Controls
{
    public class SCDocumentFilterFileTypePanel : SCEntityListWrapPanel<SCDocumentFilterFileTypeView>
    {
        #region Static members

        /// <summary>
        /// Set by its initializer before the static constructor body runs, so Register and
        /// OverrideMetadata below receive a real owner type.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentFilterFileTypePanel);

        #endregion

        #region Static constructor is initializing dependency properties as well as limitations

        static SCDocumentFilterFileTypePanel()
        {
            SCAppCmdNameFileTypeAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdNameFileTypeAdd),
                typeof(string),
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_FILETYPE_ADD
                });

            // Registered with no default, leaving the descriptor null until SCOnApplyTemplate
            // binds it or a caller assigns one.
            SCAppCmdDescFileTypeAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdDescFileTypeAdd),
                typeof(AppCmdDescriptor),
                ThisClass);

            SCAppCmdNameEntityOpenProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_FILETYPE_OPEN
                });

            SCHeaderCommandNameProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_NAV_FILETYPE_LIST
                });
        }

        #endregion

        #region Entity drop

        /// <exclude />
        protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            // The pattern match fails for a null descriptor, a null Command or any other command
            // type, and the drop then has no effect.
            if (SCAppCmdDescFileTypeAdd?.Command is IAppCmdDocumentFilterAddFileType appCmd)
            {
                // The ID is stored first so SCCanBeExecuted judges the dropped file type; it stays
                // on the command when execution is refused.
                appCmd.SCFileTypeID = data.ID;

                if (appCmd.SCCanBeExecuted)
                {
                    appCmd.Execute(null);
                }
            }
        }

        #endregion

        #region Apply Template

        /// <exclude />
        protected override void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);

            // Checked after base.SCOnApplyTemplate, so an explicitly assigned descriptor survives
            // and is not replaced by the name-based binding.
            if (SCAppCmdDescFileTypeAdd is null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescFileTypeAddProperty, SCAppCmdNameFileTypeAddProperty);
            }

            SCItemContextMenu = new SCContextMenu
            {
                SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_FILETYPES
            };

            SCEntityName = FileType.ENTITY_NAME;
        }

        #endregion

        #region SCDependency property: SCAppCmdNameFileTypeAdd

        public static readonly DependencyProperty SCAppCmdNameFileTypeAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdNameFileTypeAdd command name.
        /// </summary>
        public string SCAppCmdNameFileTypeAdd { get { return (string)GetValue(SCAppCmdNameFileTypeAddProperty); } set { SetValue(SCAppCmdNameFileTypeAddProperty, value); } }

        #endregion

        #region SCDependency property: SCAppCmdDescFileTypeAdd

        public static readonly DependencyProperty SCAppCmdDescFileTypeAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdDescFileTypeAdd descriptor.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDescFileTypeAdd { get { return (AppCmdDescriptor)GetValue(SCAppCmdDescFileTypeAddProperty); } set { SetValue(SCAppCmdDescFileTypeAddProperty, value); } }

        #endregion
    }

    public class SCDocumentFilterFileTypeView : SCEntityDropView<IDocumentFilter_FileTypeViewModel>
    {
        #region Binding DRABETROTextBlock

        /// <exclude />
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            base.SCBindTextBlock(evt, text);

            SCControl.SetBinding<SCDocumentFilterFileTypeView, string>(text, TextBlock.TextProperty, this, c => c.SCDataContext.FileType.Extension);
            // Binds a second property of the same text block: the short extension is displayed,
            // and the longer Name appears on hover.
            SCControl.SetBinding<SCDocumentFilterFileTypeView, string>(text, FrameworkElement.ToolTipProperty, this, c => c.SCDataContext.FileType.Name);
        }

        #endregion
    }
}
