/*
 * Edits the Pattern of an IDocPropDetDateTimePatternViewModel held in SCEntity, as an
 * IEntityControlStandard control. Applying the template goes from the sealed OnApplyTemplate
 * through SCControl.OnApplyTemplate, with Tracer.Instance, into SCOnApplyTemplate. That method
 * binds the PART_TxtPattern text box with SCSetBindingDataEntry and passes along the
 * ApplicationEvent it received.
 */
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public partial class SCDateTimePatternEdit : Control, IEntityControlStandard<Syretec.Client.EntityViewModels.IDocPropDetDateTimePatternViewModel>
    {
        private static readonly Type ThisClass = typeof(SCDateTimePatternEdit);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register("SCEntity", typeof(Syretec.Client.EntityViewModels.IDocPropDetDateTimePatternViewModel), ThisClass);
        public Syretec.Client.EntityViewModels.IDocPropDetDateTimePatternViewModel SCEntity
        {
            get { return (Syretec.Client.EntityViewModels.IDocPropDetDateTimePatternViewModel)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        static SCDateTimePatternEdit()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // Runs once per type, before any instance exists, together with the style key override
            // above.
            SCControl.DisableErrorTemplate(ThisClass);
        }

        public const string PART_TxtPattern = "PART_TxtPattern";

        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            this.GetTemplateChild<SCTextBox>(PART_TxtPattern).SCSetBindingDataEntry(evt, this, c => c.SCEntity.Pattern);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

    }

}
