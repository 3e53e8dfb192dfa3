/*
 * Shows one organization as a templated control whose text block displays the organization's name.
 * Its typed data context, an IOrganizationViewModel, is registered and later initialised through
 * SCControl helpers. The name binding is made against that typed property. OnApplyTemplate is
 * sealed and routes through SCControl with the tracer, so subclasses extend SCOnApplyTemplate
 * instead. SCCornerRadius is a plain dependency property for the template to use.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCOrganizationSimpleView : Control, IControlWithTypedDataContext<IOrganizationViewModel>
    {
        private static readonly Type ThisClass;
        public static readonly DependencyProperty SCDataContextProperty;
        public static readonly DependencyProperty SCCornerRadiusProperty;

        public const string PART_TbInfo = "PART_TbInfo";

        static SCOrganizationSimpleView()
        {
            ThisClass = typeof(SCOrganizationSimpleView);
            
            // SCControl creates this property from the control and view-model types, not through a
            // direct DependencyProperty.Register call.
            SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCOrganizationSimpleView, IOrganizationViewModel>();

            // Registered without metadata, so it defaults to a zero CornerRadius.
            SCCornerRadiusProperty = DependencyProperty.Register("SCCornerRadius", typeof(CornerRadius), ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            SCControl.DisableErrorTemplate(ThisClass);
        }

        //---------------------------------------------------------------------------------------------
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Initialises the typed data context before the binding below reads
            // SCDataContext.Name.
            SCControl.InitSCDataContextProperty<IOrganizationViewModel>(this);

            DRABETROTextBlock tbInfo = (DRABETROTextBlock)this.GetTemplateChild(PART_TbInfo);
            // The template must contain PART_TbInfo as an DRABETROTextBlock, or the cast fails.
            SCControl.SetBinding<SCOrganizationSimpleView, string>(tbInfo, TextBlock.TextProperty, this, c => c.SCDataContext.Name);
        }

        /// <summary>
        /// Sealed so that template setup always passes through SCControl.OnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }

        //---------------------------------------------------------------------------------------------
        public CornerRadius SCCornerRadius
        {
            get
            {
                return (CornerRadius)this.GetValue(SCCornerRadiusProperty);
            }
            set
            {
                this.SetValue(SCCornerRadiusProperty, value);
            }
        }

        public IOrganizationViewModel SCDataContext
        {
            get
            {
                return (IOrganizationViewModel)GetValue(SCDataContextProperty);
            }
            set
            {
                SetValue(SCDataContextProperty, value);
            }
        }
    }
}
