/*
 * Edits a person-organization relation view model through three template parts: a text box bound
 * to its Name, a rich text editor bound to its Description, and an edit frame whose save command
 * name follows this control's SCAppCmdNameSave. Template application is routed through
 * SCControl.OnApplyTemplate, which is handed SCOnApplyTemplate to find and bind the parts. The
 * control itself is not a tab stop, and when it receives keyboard focus directly it forwards focus
 * to the name box found during template application.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Syretec.Database;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Database.Controls;
using Syretec.General.Trace;
using Syretec.Client.Standard;
using Syretec.Client.CommandContainer;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Com.Db.Generated;
using DMDB = Syretec.DocMgmt.Com.Db.Generated;
using Syretec.Database.Cache;
using Syretec.Client.EntityViewModels.Generated;
using Syretec.Client.EntityViewModels;

#nullable enable
namespace Syretec.Client.Controls
{
	public class SCPersonOrganizationRelationEdit : Control, IEntityControl
	{
		private static readonly Type ThisClass = typeof(SCPersonOrganizationRelationEdit);

		public static readonly DependencyProperty SCPersonOrganizationRelationProperty = DependencyProperty.Register("SCPersonOrganizationRelation", typeof(IPersonOrganizationRelationViewModel), ThisClass);
		public IPersonOrganizationRelationViewModel SCPersonOrganizationRelation
		{
			get { return (IPersonOrganizationRelationViewModel)GetValue(SCPersonOrganizationRelationProperty); }
			set { SetValue(SCPersonOrganizationRelationProperty, value); }
		}

		/// <summary>
		/// AddOwner reuses SCDataEditFrame's property instead of registering a new one, so the
		/// value set here has the same property identity as the frame's.
		/// </summary>
		public static readonly DependencyProperty SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);
		public string SCAppCmdNameSave
		{
			get { return (string)GetValue(SCAppCmdNameSaveProperty); }
			set { SetValue(SCAppCmdNameSaveProperty, value); }
		}

		public const string PART_DeFrame = "PART_DeFrame";
		public const string PART_TxtName = "PART_TxtName";
		public const string PART_RteDescription = "PART_RteDescription";

		static SCPersonOrganizationRelationEdit()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = false } );
			SCControl.DisableErrorTemplate(ThisClass);
		}

		/// <summary>
		/// Null until the template has been applied, which is why the focus handler checks it.
		/// </summary>
		private SCTextBox? txtName;

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			if (e == null)
			{
				throw new ArgumentNullException(nameof(e));
			}

			base.OnGotKeyboardFocus(e);

			// just so that the cursor is moved to a more reasonable place
			if (e.NewFocus == this)
			{
				if (txtName != null)
				{
					txtName.Focus();
				}
			}
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);
			txtName = (SCTextBox)GetTemplateChild(PART_TxtName);
			// Unlike the description binding, the name binding is also given the application
			// event.
			txtName.SCSetBindingDataEntry(evt, this, c => c.SCPersonOrganizationRelation.Name);
			((SCRichTextEditor)GetTemplateChild(PART_RteDescription)).SCSetBindingDataEntry(this, c => c.SCPersonOrganizationRelation.Description);
		}

		public override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		/// <summary>
		/// Lets IEntityControl callers find which dependency property carries the entity.
		/// </summary>
		public DependencyProperty EntityProperty
		{
			get
			{
				return SCPersonOrganizationRelationProperty;
			}
		}		
	}
}
