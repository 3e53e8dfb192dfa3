/*
 * Lists persons in a wrap panel, one TControl per entry, and sets person-specific defaults for the
 * open and header command names. During template application the add-person command descriptor is
 * bound from its command name unless one was set already, and a person context menu and the entity
 * name are installed. Dropping an entity on the panel passes its ID to that add command.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

using Syretec.Database;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.DocMgmt.Com.Db;
using Syretec.DocMgmt.Client.Db;
using Syretec.General.Trace;
using Syretec.Client.Standard;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
	public class SCPersonPanelBase<TControl> : SCEntityListWrapPanel<TControl> where TControl : Control, new()
	{
		private static readonly Type ThisClass = typeof(SCPersonPanelBase<TControl>);

		/// <summary>
		/// C# runs this static constructor once per closed generic type, so each TControl gets its
		/// own metadata overrides.
		/// </summary>
		static SCPersonPanelBase()
		{
			SCEntityListWrapPanelBase.SCAppCmdNameEntityOpenProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = DocMgmtCmdNames.CMD_DOC_PERSON_OPEN });
			SCEntityListWrapPanelBase.SCHeaderCommandNameProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = DocMgmtCmdNames.CMD_NAV_PERSON_LIST });
		}


		public static readonly DependencyProperty SCAppCmdNamePersonAddProperty = DependencyProperty.Register("SCAppCmdNamePersonAdd", typeof(string), ThisClass, new FrameworkPropertyMetadata() { DefaultValue = DocMgmtCmdNames.CMD_DOC_PERSON_ADD });
		public string SCAppCmdNamePersonAdd
		{
			get { return (string)GetValue(SCAppCmdNamePersonAddProperty); }
			set { SetValue(SCAppCmdNamePersonAddProperty, value); }
		}

		public static readonly DependencyProperty SCAppCmdDescPersonAddProperty = DependencyProperty.Register("SCAppCmdDescPersonAdd", typeof(AppCmdDescriptor), ThisClass);
		public AppCmdDescriptor? SCAppCmdDescPersonAdd
		{
			get { return (AppCmdDescriptor?)GetValue(SCAppCmdDescPersonAddProperty); }
			set { SetValue(SCAppCmdDescPersonAddProperty, value); }
		}

		protected override void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
		{
			if (data == null)
			{
				throw new ArgumentNullException(nameof(data));
			}

			// The as-cast yields null when no descriptor is set or its command is of another type,
			// and the drop is then ignored.
			IAppCmdDocumentAddPerson addCmd = SCAppCmdDescPersonAdd?.Command as IAppCmdDocumentAddPerson;
			if (addCmd != null)
			{
				// The ID stays on the command even when the check below stops execution.
				addCmd.SCPersonID = data.ID;
				if (addCmd.SCCanBeExecuted)
				{
					addCmd.Execute(null);
				}
			}
		}


		protected override void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.SCOnApplyTemplate(evt);

			// An explicitly assigned descriptor is kept; only a missing one is bound from the
			// command name.
			if (SCAppCmdDescPersonAdd == null)
			{
				SCControl.SetBindingCommandDesc(this, SCAppCmdDescPersonAddProperty, SCAppCmdNamePersonAddProperty);
			}

			SCItemContextMenu = new SCContextMenu() { SCContextMenuName = DocMgmtMenuNames.MENU_CTX_DOC_PERSONS };

			SCEntityName = Syretec.Database.Entities.Person.ENTITY_NAME;
		}
	}
}
