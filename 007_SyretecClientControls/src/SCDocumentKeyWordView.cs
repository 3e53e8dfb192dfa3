/*
 * Shows one document key word as text in a styled control. The typed SCDataContext holds the
 * IDocument_KeyWordViewModel. Applying the template sets up that property and binds the
 * PART_TbInfo text to the key word's Name. After that step, the current DataContext is copied into
 * SCDataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.JetBrainsAnnotations;

namespace Syretec.Client.Controls
{
	public class SCDocumentKeyWordView : Control, IControlWithTypedDataContext<IDocument_KeyWordViewModel>
	{
		private static readonly Type ThisClass = typeof(SCDocumentKeyWordView);

		static SCDocumentKeyWordView()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata
			(
				ThisClass,
				new FrameworkPropertyMetadata(ThisClass)
			);

			SCControl.DisableErrorTemplate(ThisClass);
		}

		/// <summary>
		/// PART_TbInfo must be in the template and must be a DRABETROTextBlock, or the cast throws.
		/// </summary>
		protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
		{
			base.OnApplyTemplate();

			SCControl.InitSCDataContextProperty<IDocument_KeyWordViewModel>(this);

			SCControl.SetBinding
			(
				(DRABETROTextBlock)this.GetTemplateChild(PART_TbInfo),
				TextBlock.TextProperty,
				this,
				c => c.SCDataContext.KeyWord.Name
			);
		}

		public sealed override void OnApplyTemplate()
		{
			SCControl.OnApplyTemplate(Syretec.Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

			// SetCurrentValue changes the value without replacing a binding or local value already
			// on SCDataContext; the as-cast gives null when the DataContext has any other type.
			this.SetCurrentValue(SCDataContextProperty, this.DataContext as IDocument_KeyWordViewModel);
		}

		/// <summary>
		/// No metadata is given, so the default is a CornerRadius of zero on every side; the
		/// template can read it.
		/// </summary>
		public CornerRadius SCCornerRadius
		{
			get => (CornerRadius)this.GetValue(SCCornerRadiusProperty);
			set => this.SetValue(SCCornerRadiusProperty, value);
		}

		public IDocument_KeyWordViewModel SCDataContext
		{
			get => (IDocument_KeyWordViewModel)this.GetValue(SCDataContextProperty);
			set => this.SetValue(SCDataContextProperty, value);
		}
		
		/// <summary>
		/// Registered through SCControl's helper, which is typed for this control and its view
		/// model, instead of a direct DependencyProperty.Register.
		/// </summary>
		public static readonly DependencyProperty SCDataContextProperty =
			SCControl.RegisterSCDataContextProperty<SCDocumentKeyWordView, IDocument_KeyWordViewModel>();
		
		public static readonly DependencyProperty SCCornerRadiusProperty =
			DependencyProperty.Register
			(
				nameof(SCCornerRadius),
				typeof(CornerRadius),
				ThisClass
			);

		public const string PART_TbInfo = "PART_TbInfo";
	}
}
