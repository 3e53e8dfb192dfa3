/*
 * Shows the document kinds selected in a document filter as wrap-panel items and adds a kind when
 * an entity is dropped. The static constructor supplies kind-specific defaults for the add, open
 * and header command names. SCOnApplyTemplate binds the add descriptor from the add name when none
 * is set. SCOnEntityDrop writes the dropped ID into the descriptor's command before running it, if
 * it can execute. Item views display the kind's name.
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
    public class SCDocumentFilterKindPanel : SCEntityListWrapPanel<SCDocumentFilterKindView>
    {
        #region Static members

        /// <summary>
        /// Its initializer runs before the static constructor, so it is non-null for each Register
        /// and OverrideMetadata call below.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentFilterKindPanel);

        #endregion

        #region Static constructor is initializing dependency properties as well as limitations

        static SCDocumentFilterKindPanel()
        {
            SCAppCmdNameKindAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdNameKindAdd),
                typeof(string),
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_KIND_ADD
                });

            // Stored in SCAppCmdDescKindAddProeprty, the field the SCAppCmdDescKindAdd accessors
            // and SCOnApplyTemplate use; no default is given, so it starts null.
            SCAppCmdDescKindAddProeprty = DependencyProperty.Register(
                nameof(SCAppCmdDescKindAdd),
                typeof(AppCmdDescriptor),
                ThisClass);

            SCAppCmdNameEntityOpenProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_KIND_OPEN
                });

            // Overrides the inherited header command default for this panel type only.
            SCHeaderCommandNameProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_NAV_KIND_LIST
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

            // Nothing happens when the descriptor or its command is missing, or when the command
            // is not an add-kind command.
            if (SCAppCmdDescKindAdd?.Command is IAppCmdDocumentFilterAddKind appCmd)
            {
                // Written before SCCanBeExecuted is read, so executability is judged with the
                // dropped kind; a drop of ID 3 sets SCKindID to 3 whether or not the command runs.
                appCmd.SCKindID = data.ID;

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

            // Runs after the base template logic; a descriptor already assigned is left as is.
            if (SCAppCmdDescKindAdd is null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescKindAddProeprty, SCAppCmdNameKindAddProperty);
            }

            SCItemContextMenu = new SCContextMenu
            {
                SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_KINDS
            };

            SCEntityName = DocumentKind.ENTITY_NAME;
        }

        #endregion

        #region SCDependency property: SCAppCmdNameKindAdd

        public static readonly DependencyProperty SCAppCmdNameKindAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdNameKindAdd command name.
        /// </summary>
        public string SCAppCmdNameKindAdd { get { return (string)GetValue(SCAppCmdNameKindAddProperty); } set { SetValue(SCAppCmdNameKindAddProperty, value); } }

        #endregion

        #region SCDependency property: SCAppCmdDescKindAdd

        public static readonly DependencyProperty SCAppCmdDescKindAddProeprty;

        /// <summary>
        /// Gets or sets the SCAppCmdDescKindAdd descriptor.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDescKindAdd { get { return (AppCmdDescriptor)GetValue(SCAppCmdDescKindAddProeprty); } set { SetValue(SCAppCmdDescKindAddProeprty, value); } }

        #endregion
    }

    public class SCDocumentFilterKindView : SCEntityDropView<IDocumentFilter_KindViewModel>
    {
        #region Binding DRABETROTextBlock

        /// <exclude />
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            base.SCBindTextBlock(evt, text);

            // Binding through SCDataContext lets the label follow whatever kind view model the
            // item holds.
            SCControl.SetBinding<SCDocumentFilterKindView, string>(text, TextBlock.TextProperty, this, c => c.SCDataContext.Kind.Name);
        }
        #endregion
    }
}
