/*
 * Control that shows a category view model's Name in a single template text block, with a corner
 * radius property left for the template to use. The category is held in the typed SCDataContext
 * property registered through SCControl. That property is initialized when the template is
 * applied, before the name binding is made against it. Error templates are disabled for this type
 * in the static constructor.
 */
using Syretec.Client.Composition;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Standard.Composition;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public class SCCategoryBasicView : Control, IControlWithTypedDataContext<ICategoryViewModel>
    {
        private static readonly Type ThisClass = typeof(SCCategoryBasicView);

        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCCategoryBasicView, ICategoryViewModel>();

        /// <summary>
        /// Nothing in this class reads the corner radius; it exists for the control's style and
        /// template to bind to.
        /// </summary>
        public static readonly DependencyProperty SCCornerRadiusProperty =
            DependencyProperty.Register(nameof(SCCornerRadius), typeof(CornerRadius), ThisClass);

        

        public const string PART_TbInfo = "PART_TbInfo";

        static SCCategoryBasicView()
        {

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

            SCControl.DisableErrorTemplate(ThisClass);
        }


        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Template wird gerade erstmalig geladen
            base.OnApplyTemplate();

            // Must run before the binding below, since that binding's path starts at
            // SCDataContext.
            SCControl.InitSCDataContextProperty(this);

            // The part is cast directly, so the template must contain PART_TbInfo as an
            // DRABETROTextBlock.
            SCControl.SetBinding((DRABETROTextBlock)this.GetTemplateChild(PART_TbInfo), TextBlock.TextProperty, this, c => c.SCDataContext.Name);
        }

        /// <summary>
        /// Sealed; subclasses hook in by overriding SCOnApplyTemplate, which
        /// SCControl.OnApplyTemplate invokes along with the tracer and type.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        public CornerRadius SCCornerRadius
        {
            get { return (CornerRadius)GetValue(SCCornerRadiusProperty); }
            set { SetValue(SCCornerRadiusProperty, value); }
        }

        public ICategoryViewModel SCDataContext
        {
            get { return (ICategoryViewModel)GetValue(SCDataContextProperty); }
            set { SetValue(SCDataContextProperty, value); }
        }
    }
}
