/*
 * A wrap panel of the organizations in a document filter, where dropping an organization onto the
 * panel adds it to the filter through a command. The static constructor gives this class its own
 * default command names for opening an entry and for the header. SCOnApplyTemplate ties the
 * add-command descriptor to its command name, then sets the item context menu and the entity name.
 * SCOnEntityDrop takes the command from that descriptor, gives it the dropped ID and runs it when
 * it can run.
 */
using System;
using System.Windows;
using Syretec.Client;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.General;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentFilterOrganizationPanel : SCEntityListWrapPanel<SCDocumentFilterOrganizationView>
	{
		private static readonly Type ThisClass = typeof(SCDocumentFilterOrganizationPanel);

		/// <summary>
		/// OverrideMetadata changes the defaults only for this class, so other
		/// SCEntityListWrapPanelBase panels keep their own open and header command names.
		/// </summary>
		static SCDocumentFilterOrganizationPanel()
		{
			SCEntityListWrapPanelBase.SCAppCmdNameEntityOpenProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_ORGANIZATION_OPEN
				}
			);

			SCEntityListWrapPanelBase.SCHeaderCommandNameProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_NAV_ORGANIZATION_LIST
				}
			);
		}

		protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
		{
			if (data == null) { throw new ArgumentNullException(nameof(data)); }

			var cmdDesc = this.SCAppCmdDescOrganizationAdd;

			// If the descriptor is null, or its command is not an
			// IAppCmdDocumentFilterAddOrganization, the drop is ignored without any message.
			if ((cmdDesc?.Command is IAppCmdDocumentFilterAddOrganization cmd) == true)
			{
				// The ID is set before the SCCanBeExecuted check and stays on the command even
				// when nothing runs.
				cmd.SCOrganizationID = data.ID;

				if (cmd.SCCanBeExecuted) { cmd.Execute(null); }
			}
		}

		protected override void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.SCOnApplyTemplate(evt);

			// The binding is made only when no descriptor has been set, so a descriptor given from
			// outside is kept.
			if (this.SCAppCmdDescOrganizationAdd == null)
			{
				SCControl.SetBindingCommandDesc
				(
					this,
					SCAppCmdDescOrganizationAddProperty,
					SCAppCmdNameOrganizationAddProperty
				);
			}

			// A new context menu is built on every template application and replaces the previous
			// one.
			this.SCItemContextMenu = new SCContextMenu
			{
				SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_ORGANIZATIONS
			};

			this.SCEntityName = Syretec.Database.Entities.Organization.ENTITY_NAME;
		}

		public string SCAppCmdNameOrganizationAdd
		{
			get => (string)this.GetValue(SCAppCmdNameOrganizationAddProperty);
			set => this.SetValue(SCAppCmdNameOrganizationAddProperty, value);
		}
		
		/// <summary>
		/// Holds the name of the command that drops run; SCOnApplyTemplate ties the descriptor to
		/// this name.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdNameOrganizationAddProperty =
			DependencyProperty.Register
			(
				nameof(SCAppCmdNameOrganizationAdd),
				typeof(string),
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_ORGANIZATION_ADD
				}
			);

		public AppCmdDescriptor SCAppCmdDescOrganizationAdd
		{
			get => (AppCmdDescriptor)this.GetValue(SCAppCmdDescOrganizationAddProperty);
			set => this.SetValue(SCAppCmdDescOrganizationAddProperty, value);
		}

		/// <summary>
		/// This property has no metadata, so it starts as null, which is the case in which
		/// SCOnApplyTemplate binds it.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdDescOrganizationAddProperty =
			DependencyProperty.Register
			(
				nameof(SCAppCmdDescOrganizationAdd),
				typeof(AppCmdDescriptor),
				ThisClass
			);
	}
}
