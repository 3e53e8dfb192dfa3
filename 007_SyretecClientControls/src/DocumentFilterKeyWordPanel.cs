/*
 * Presents a document filter's keywords as views in a wrap panel and turns an entity dropped on it
 * into an add-keyword command. Defaults for the add, open and header command names come from the
 * static constructor. SCOnApplyTemplate then binds the add descriptor from its name unless one is
 * already set. SCOnEntityDrop hands the dropped ID to that descriptor's command and executes it
 * when allowed. Each item binds its text to the keyword's name.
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
    public class SCDocumentFilterKeyWordPanel : SCEntityListWrapPanel<SCDocumentFilterKeyWordView>
    {
        #region Static members

        /// <summary>
        /// Initialized ahead of the static constructor, as C# orders static initialization, so it
        /// is usable as the owner in every registration there.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentFilterKeyWordPanel);

        #endregion

        #region Static constructor is initializing dependency properties as well as limitations

        static SCDocumentFilterKeyWordPanel()
        {
            SCAppCmdNameKeyWordAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdNameKeyWordAdd),
                typeof(string),
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_KEYWORD_ADD
                });

            SCAppCmdDescKeyWordAddProperty = DependencyProperty.Register(
                nameof(SCAppCmdDescKeyWordAdd),
                typeof(AppCmdDescriptor),
                ThisClass);

            // Only the default for this type changes; the base property's registration and any
            // instance-level value are unaffected.
            SCAppCmdNameEntityOpenProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_KEYWORD_OPEN
                });

            SCHeaderCommandNameProperty.OverrideMetadata(
                ThisClass,
                new FrameworkPropertyMetadata
                {
                    DefaultValue = DocMgmtCmdNames.CMD_NAV_KEYWORD_LIST
                });
        }

        #endregion

        #region Entity drop

        /// <exclude />
        protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        {
            // A null drop payload throws ArgumentNullException rather than being ignored, unlike a
            // missing or mismatched command.
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            if (SCAppCmdDescKeyWordAdd?.Command is IAppCmdDocumentFilterAddKeyWord appCmd)
            {
                // Set ahead of SCCanBeExecuted so the check concerns the dropped keyword; a
                // refused command keeps the ID, e.g. SCKeyWordID stays 7 after dropping ID 7.
                appCmd.SCKeyWordID = data.ID;

                if (appCmd.SCCanBeExecuted)
                {
                    // Passes null because the keyword is carried by SCKeyWordID.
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

            // Only an unset descriptor is bound, so assigning one in markup or code overrides
            // SCAppCmdNameKeyWordAdd.
            if (SCAppCmdDescKeyWordAdd is null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescKeyWordAddProperty, SCAppCmdNameKeyWordAddProperty);
            }

            SCItemContextMenu = new SCContextMenu
            {
                SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_KEYWORDS
            };

            SCEntityName = KeyWord.ENTITY_NAME;
        }

        #endregion

        #region SCDependency property: SCAppCmdNameKeyWordAdd

        public static readonly DependencyProperty SCAppCmdNameKeyWordAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdNameKeyWordAdd command name.
        /// </summary>
        public string SCAppCmdNameKeyWordAdd { get { return (string)GetValue(SCAppCmdNameKeyWordAddProperty); } set { SetValue(SCAppCmdNameKeyWordAddProperty, value); } }

        #endregion

        #region SCDependency property: SCAppCmdDescKeyWordAdd

        public static readonly DependencyProperty SCAppCmdDescKeyWordAddProperty;

        /// <summary>
        /// Gets or sets the SCAppCmdDescKeyWordAdd descriptor.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDescKeyWordAdd { get { return (AppCmdDescriptor)GetValue(SCAppCmdDescKeyWordAddProperty); } set { SetValue(SCAppCmdDescKeyWordAddProperty, value); } }

        #endregion
    }

    public class SCDocumentFilterKeyWordView : SCEntityDropView<IDocumentFilter_KeyWordViewModel>
    {
        #region Binding DRABETROTextBlock

        /// <exclude />
        protected override void SCBindTextBlock(ApplicationEvent evt, DRABETROTextBlock text)
        {
            base.SCBindTextBlock(evt, text);

            // Bound via SCDataContext, so the shown name tracks the keyword view model currently
            // assigned to this item.
            SCControl.SetBinding<SCDocumentFilterKeyWordView, string>(text, TextBlock.TextProperty, this, c => c.SCDataContext.KeyWord.Name);
        }
        #endregion
    }
}
