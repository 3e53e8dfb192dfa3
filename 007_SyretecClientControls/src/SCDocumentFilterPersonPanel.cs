/*
 * A wrap panel of the persons in a document filter, where dropping a person onto the panel adds
 * that person through a command. The static constructor gives this class its own default open and
 * header command names. SCOnApplyTemplate ties the add-command descriptor to its name, then sets
 * the context menu and the entity name. SCOnEntityDrop passes the dropped ID to the command and
 * runs it only when SCCanBeExecuted is true.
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
	public class SCDocumentFilterPersonPanel : SCEntityListWrapPanel<SCDocumentFilterPersonView>
	{
		private static readonly Type ThisClass = typeof(SCDocumentFilterPersonPanel);

		/// <summary>
		/// OverrideMetadata changes the defaults for this class only, so other panels keep their
		/// own command names.
		/// </summary>
		static SCDocumentFilterPersonPanel()
		{
			SCEntityListWrapPanelBase.SCAppCmdNameEntityOpenProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_PERSON_OPEN
				}
			);

			SCEntityListWrapPanelBase.SCHeaderCommandNameProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_NAV_PERSON_LIST
				}
			);
		}

		protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
		{
			if (data == null) { throw new ArgumentNullException(nameof(data)); }

			var cmdDesc = this.SCAppCmdDescPersonAdd;

			// A null descriptor, or a command of any other type, makes the drop do nothing.
			if ((cmdDesc?.Command is IAppCmdDocumentFilterAddPerson cmd) == true)
			{
				// The ID is assigned even when the check below then stops the command from
				// running.
				cmd.SCPersonID = data.ID;

				if (cmd.SCCanBeExecuted) { cmd.Execute(null); }
			}
		}

		protected override void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.SCOnApplyTemplate(evt);

			// The binding is skipped when a descriptor was already supplied, so an outside value
			// is not replaced.
			if (this.SCAppCmdDescPersonAdd == null)
			{
				SCControl.SetBindingCommandDesc
				(
					this,
					SCAppCmdDescPersonAddProperty,
					SCAppCmdNamePersonAddProperty
				);
			}

			// Each template application creates a new context menu.
			this.SCItemContextMenu = new SCContextMenu
			{
				SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOCFLT_PERSONS
			};

			this.SCEntityName = Syretec.Database.Entities.Person.ENTITY_NAME;
		}

		public string SCAppCmdNamePersonAdd
		{
			get => (string)this.GetValue(SCAppCmdNamePersonAddProperty);
			set => this.SetValue(SCAppCmdNamePersonAddProperty, value);
		}
		
		/// <summary>
		/// Defaults to the document-filter person add command, which SCOnApplyTemplate uses to
		/// resolve the descriptor.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdNamePersonAddProperty =
			DependencyProperty.Register
			(
				nameof(SCAppCmdNamePersonAdd),
				typeof(string),
				ThisClass,
				new FrameworkPropertyMetadata
				{
					DefaultValue = DocMgmtCmdNames.CMD_DOCFLT_PERSON_ADD
				}
			);

		public AppCmdDescriptor SCAppCmdDescPersonAdd
		{
			get => (AppCmdDescriptor)this.GetValue(SCAppCmdDescPersonAddProperty);
			set => this.SetValue(SCAppCmdDescPersonAddProperty, value);
		}

		/// <summary>
		/// This property has no metadata, so it starts as null and is bound in SCOnApplyTemplate.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdDescPersonAddProperty =
			DependencyProperty.Register
			(
				nameof(SCAppCmdDescPersonAdd),
				typeof(AppCmdDescriptor),
				ThisClass
			);
	}
}
