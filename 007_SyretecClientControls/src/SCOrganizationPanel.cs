/*
 * Shows organizations in a wrap panel and pre-wires its commands. The panel opens an organization
 * with CMD_DOC_ORGANIZATION_OPEN and uses CMD_NAV_ORGANIZATION_LIST as its header command, both
 * set as metadata defaults. When an entity is dropped, its ID is passed to the command behind the
 * "add organization" descriptor, which runs only if it reports it can execute. Template
 * application binds that descriptor from its command name unless it was set already, then assigns
 * the item context menu and the entity name. SCOrganizationPanel fixes the item control to
 * SCOrganizationSimpleView.
 */
using Syretec.Client.Db.Generated;
using Syretec.General.Trace;
using Syretec.Database.Entities;
using System;
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public class SCOrganizationPanel : SCOrganizationPanelBase<SCOrganizationSimpleView>
    {
    }

    /// <summary>
    /// TControl needs a public parameterless constructor, which lets the base list panel create
    /// item controls.
    /// </summary>
    public class SCOrganizationPanelBase<TControl> : SCEntityListWrapPanel<TControl> where TControl : Control, new()
    {
        private static readonly Type ThisClass;
        public static readonly DependencyProperty SCAppCmdNameOrganizationAddProperty;
        public static readonly DependencyProperty SCAppCmdDescOrganizationAddProperty;

        /// <summary>
        /// Each closed generic type runs its own static constructor, and ThisClass is the closed
        /// type, so every TControl registers its properties under a distinct owner.
        /// </summary>
        static SCOrganizationPanelBase()
        {
            ThisClass = typeof(SCOrganizationPanelBase<TControl>);

            // Defaults to the organization-add command name, so the descriptor binding works
            // without any setup in markup.
            SCAppCmdNameOrganizationAddProperty = DependencyProperty.Register("SCAppCmdNameOrganizationAdd", typeof(string), ThisClass, new FrameworkPropertyMetadata
                (DocMgmtCmdNames.CMD_DOC_ORGANIZATION_ADD));
            SCAppCmdDescOrganizationAddProperty = DependencyProperty.Register("SCAppCmdDescOrganizationAdd", typeof(AppCmdDescriptor), ThisClass);

            // These overrides change only the inherited defaults for this owner type, so a value
            // set on an instance still wins.
            SCEntityListWrapPanelBase.SCAppCmdNameEntityOpenProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(DocMgmtCmdNames.CMD_DOC_ORGANIZATION_OPEN));

            SCEntityListWrapPanelBase.SCHeaderCommandNameProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST));
        }

        protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        {
            if (data == null) { throw new ArgumentNullException(nameof(data)); }
            // The result is null when no descriptor is set, or when its command does not implement
            // IAppCmdDocumentAddOrganization, and the drop is then ignored.
            var cmdOrganizationAdd = this.SCAppCmdDescOrganizationAdd?.Command as IAppCmdDocumentAddOrganization;
            if (cmdOrganizationAdd != null)
            {
                // The ID is assigned before the SCCanBeExecuted check, and the command then runs
                // with a null parameter.
                cmdOrganizationAdd.SCOrganizationID = data.ID;
                if (cmdOrganizationAdd.SCCanBeExecuted)
                {
                    cmdOrganizationAdd.Execute(null);
                }
            }
        }

        protected override void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.SCOnApplyTemplate(evt);

            // Binding only when the descriptor is null keeps a descriptor supplied from outside
            // from being replaced.
            if (this.SCAppCmdDescOrganizationAdd == null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescOrganizationAddProperty, SCAppCmdNameOrganizationAddProperty);
            }

            // A new context menu is created each time the template is applied.
            this.SCItemContextMenu = new SCContextMenu
            {
                SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOC_ORGANIZATIONS
            };

            this.SCEntityName = Organization.ENTITY_NAME;
        }


        public string SCAppCmdNameOrganizationAdd
        {
            get
            {
                return (string)this.GetValue(SCAppCmdNameOrganizationAddProperty);
            }
            set
            {
                this.SetValue(SCAppCmdNameOrganizationAddProperty, value);
            }
        }

        public AppCmdDescriptor SCAppCmdDescOrganizationAdd
        {
            get
            {
                return (AppCmdDescriptor)this.GetValue(SCAppCmdDescOrganizationAddProperty);
            }
            set
            {
                this.SetValue(SCAppCmdDescOrganizationAddProperty, value);
            }
        }
    }
}
