/*
 * Displays a person-organization relation read-only, showing only its Description in a rich text
 * viewer. The relation view model is held in SCPersonOrganizationRelation, which EntityProperty
 * exposes for IEntityControl. Template application is routed through SCControl.OnApplyTemplate,
 * which is handed SCOnApplyTemplate to bind the viewer's SCTextProperty to the Description.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;

using System.Windows;
using System.Windows.Controls;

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

namespace Syretec.Client.Controls
{
	public class SCPersonOrganizationRelationView : Control, IEntityControl
	{
		private static readonly Type ThisClass = typeof(SCPersonOrganizationRelationView);

		public static readonly DependencyProperty SCPersonOrganizationRelationProperty = DependencyProperty.Register("SCPersonOrganizationRelation", typeof(IPersonOrganizationRelationViewModel), ThisClass);
		public IPersonOrganizationRelationViewModel SCPersonOrganizationRelation
		{
			get { return (IPersonOrganizationRelationViewModel)GetValue(SCPersonOrganizationRelationProperty); }
			set { SetValue(SCPersonOrganizationRelationProperty, value); }
		}

		public const string PART_RtvDescription = "PART_RtvDescription";

		static SCPersonOrganizationRelationView()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			// With IsTabStop defaulting to false, tabbing skips the container itself.
			Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata() { DefaultValue = false } );
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			// The direct cast throws if PART_RtvDescription has another type. The path to
			// Description is given as a lambda, so a renamed view-model member shows up at compile
			// time.
			SCControl.SetBinding((SCRichTextViewer)GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, c => c.SCPersonOrganizationRelation.Description);
		}

		public override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}

		public DependencyProperty EntityProperty
		{
			get
			{
				return SCPersonOrganizationRelationProperty;
			}
		}		
	}
}
