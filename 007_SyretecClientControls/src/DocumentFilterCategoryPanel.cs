/*
 * Lists the categories of a document filter as item views in a wrap panel and accepts dropped
 * entities as new categories. The static constructor registers the add-command name and descriptor
 * and sets category defaults for inherited command names. Template application binds a missing
 * descriptor from the name, and a drop stores the dropped ID on the descriptor's command and runs
 * it when it can execute.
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
    public class SCDocumentFilterCategoryPanel : SCEntityListWrapPanel<SCDocumentFilterCategoryView>
    {
        #region Static members

        /// <summary>
        /// Static field initializers run before the static constructor, so this owner type is
        /// already set when the properties below are registered.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentFilterCategoryPanel);

        #endregion

        #region Static constructor is initializing dependency properties as well as limitations

        static SCDocumentFilterCategoryPanel()
        {
            SCAppCmdNameCategoryAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdNameCategoryAdd),
                typeof(string),
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_CATEGORY_ADD
                });

            // No metadata is given, so the descriptor defaults to null, which is the case
            // SCOnApplyTemplate checks for.
            SCAppCmdDescCategoryAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdDescCategoryAdd),
                typeof(AppCmdDescriptor),
                ThisClass);

            // Changes only this panel type's default; a value set on an instance still takes
            // precedence.
            SCAppCmdNameEntityOpenProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_CATEGORY_OPEN
                });

            SCHeaderCommandNameProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_NAV_CATEGORY_TREE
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

            // With no descriptor, no command, or a command of another type, the drop is ignored
            // without error.
            if (SCAppCmdDescCategoryAdd?.Command is IAppCmdDocumentFilterAddCategory appCmd)
            {
                // Assigned before the SCCanBeExecuted check so the check sees the dropped entity;
                // dropping ID 42 leaves SCCategoryID at 42 even if the command then does not run.
                appCmd.SCCategoryID = data.ID;

                if (appCmd.SCCanBeExecuted)
                {
                    // The parameter is null because the category travels in SCCategoryID, not in
                    // the command argument.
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

            SCItemContextMenu = new SCContextMenu
            {
                SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_CATEGORIES
            };

            SCEntityName = Category.ENTITY_NAME;

            // A descriptor assigned directly is kept; only a null one is bound from
            // SCAppCmdNameCategoryAdd.
            if (SCAppCmdDescCategoryAdd is null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescCategoryAddProperty, SCAppCmdNameCategoryAddProperty);
            }
        }

        #endregion

        #region SCDependency property: SCAppCmdNameCategoryAdd

        public static readonly DependencyProperty SCAppCmdNameCategoryAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdNameCategoryAdd command name.
        /// </summary>
        public string SCAppCmdNameCategoryAdd { get { return (string)GetValue(SCAppCmdNameCategoryAddProperty); } set { SetValue(SCAppCmdNameCategoryAddProperty, value); } }

        #endregion

        #region SCDependency property: SCAppCmdDescCategoryAdd

        public static readonly DependencyProperty SCAppCmdDescCategoryAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdDescCategoryAdd descriptor.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDescCategoryAdd { get { return (AppCmdDescriptor)GetValue(SCAppCmdDescCategoryAddProperty); } set { SetValue(SCAppCmdDescCategoryAddProperty, value); } }

        #endregion
    }

    public class SCDocumentFilterCategoryView : SCEntityDropView<IDocumentFilter_CategoryViewModel>
    {
        #region Binding DRABETROTextBlock

        /// <exclude />
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            base.SCBindTextBlock(evt, text);

            // The path runs through SCDataContext, so the text follows the category view model
            // bound to this item.
            SCControl.SetBinding<SCDocumentFilterCategoryView, string>(text, TextBlock.TextProperty, this, c => c.SCDataContext.Category.Name);
        }
        #endregion
    }
}
