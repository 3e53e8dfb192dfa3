/*
 * Shows an organization picker for a person-organization view model held in SCEntity, and requires
 * that an organization be chosen. Template application is routed through SCControl.OnApplyTemplate
 * with the tracer, which is handed SCOnApplyTemplate. That method finds the container part, sets
 * its contract name and binds it to SCEntity.OrganizationID with a not-null data-entry binding.
 */
using System;
using System.Linq.Expressions;

using System.Windows;
using System.Windows.Controls;

using Syretec.Client;
using Syretec.Client.EntityViewModels;
using Syretec.Database;
using Syretec.Database.Controls;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.Client.Controls;

namespace Syretec.Client.Controls
{
	public class SCPersonOrganizationByPersonEditNotEmpty : Control, IEntityControlStandard<IPerson_OrganizationViewModel>
	{
		private static readonly Type ThisClass = typeof(SCPersonOrganizationByPersonEditNotEmpty);

		public const string PART_EccRelation = "PART_EccRelation";
		public const string PART_EccOrganization = "PART_EccOrganization";

		public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register("SCEntity", typeof (IPerson_OrganizationViewModel), ThisClass);
		public IPerson_OrganizationViewModel SCEntity
		{
			get { return (IPerson_OrganizationViewModel)GetValue(SCEntityProperty); }
			set { SetValue(SCEntityProperty, value); }
		}

		static SCPersonOrganizationByPersonEditNotEmpty()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			// The direct cast throws if the part has another type, and a missing part yields null,
			// so the next line would then throw.
			SCEntityComboBoxContainer ecc = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccOrganization);
			ecc.SCControlContractName = "11200";

			ecc.SetBindingDataEntryNotNull<SCPersonOrganizationByPersonEditNotEmpty>(this, c => c.SCEntity.OrganizationID);
		}

		/// <summary>
		/// Sealed so that subclasses extend SCOnApplyTemplate and keep the traced call.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}
	}
}
