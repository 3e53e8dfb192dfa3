/*
 * Shows one person as a single line of text: the full name built by
 * DocMgmtNameHelper.GetPersonFullName from the title, first name and last name of the
 * IPersonViewModel in SCDataContext. Template application is routed through
 * SCControl.OnApplyTemplate, which is handed SCOnApplyTemplate. That method initialises the data
 * context property and then binds the info part's text through a binder shared by all instances.
 */
using System;
using System.Linq.Expressions;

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
using Syretec.Client.Binders;
using Syretec.General;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.StandardControls;

namespace Syretec.Client.Controls
{
	public class SCPersonSimpleView : Control, IControlWithTypedDataContext<IPersonViewModel>
	{
		private static readonly Type ThisClass = typeof(SCPersonSimpleView);

		public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCPersonSimpleView, IPersonViewModel>();
		public IPersonViewModel SCDataContext
		{
			get { return (IPersonViewModel)GetValue(SCDataContextProperty); }
			set { SetValue(SCDataContextProperty, value); }
		}

		/// <summary>
		/// Registered without metadata, so it defaults to a zero corner radius until a style or
		/// caller sets one.
		/// </summary>
		public static readonly DependencyProperty SCCornerRadiusProperty = DependencyProperty.Register("SCCornerRadius", typeof(CornerRadius), ThisClass);
		public CornerRadius SCCornerRadius
		{
			get { return (CornerRadius)GetValue(SCCornerRadiusProperty); }
			set { SetValue(SCCornerRadiusProperty, value); }
		}

		public const string PART_TbInfo = "PART_TbInfo";
		/// <summary>
		/// Static, so one binder serves every view; its lambda gets the bound control, so each view
		/// reads its own data context.
		/// </summary>
		private static readonly GenericPropertyBinder<SCPersonSimpleView, string> binderName = new(x => DocMgmtNameHelper.GetPersonFullName(x.SCDataContext.Title, x.SCDataContext.FirstName, x.SCDataContext.LastName));

		static SCPersonSimpleView()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

			SCControl.DisableErrorTemplate(ThisClass);
		}

		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			SCControl.InitSCDataContextProperty(this);

			// Direct cast: the template must supply PART_TbInfo as an DRABETROTextBlock.
			DRABETROTextBlock part = (DRABETROTextBlock)GetTemplateChild(PART_TbInfo);

			binderName.SetBinding(part, TextBlock.TextProperty, this);
		}

		/// <summary>
		/// Sealed, so subclasses extend SCOnApplyTemplate and keep the traced call.
		/// </summary>
		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
		}
	}
}
