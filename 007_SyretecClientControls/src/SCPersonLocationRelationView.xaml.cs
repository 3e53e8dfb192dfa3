/*
 * Displays a person–location relation read-only: after the template is applied, only its
 * description is bound, from SCPersonLocationRelation to the rich-text viewer's SCText property.
 * The control exposes the relation through IEntityControl's EntityProperty so that generic entity
 * code can find it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    public class SCPersonLocationRelationView : System.Windows.Controls.Control, IEntityControl
    {
        private static readonly System.Type ThisClass;

        public static readonly DependencyProperty SCPersonLocationRelationProperty;

        public const string PART_RtvDescription = "PART_RtvDescription";

        static SCPersonLocationRelationView()
        {
            ThisClass = typeof(SCPersonLocationRelationView);

            SCPersonLocationRelationProperty = DependencyProperty.Register("SCPersonLocationRelation", typeof(IPersonLocationRelationViewModel), ThisClass);

            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The control itself is skipped when tabbing.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // The string type argument matches SCTextProperty. The template must provide the
            // viewer under PART_RtvDescription, otherwise this line throws.
            SCControl.SetBinding<SCPersonLocationRelationView, string>((SCRichTextViewer)this.GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, c => c.SCPersonLocationRelation.Description);
        }

        [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification = "Controls use the event routing mechanism via System.Windows.EventManager if they need this event to be raised."), SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override void OnApplyTemplate()
        {
            // Delegates to the shared helper, which calls SCOnApplyTemplate with an
            // ApplicationEvent.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        public IPersonLocationRelationViewModel SCPersonLocationRelation
        {
            get { return (IPersonLocationRelationViewModel)this.GetValue(SCPersonLocationRelationProperty); }
            set { this.SetValue(SCPersonLocationRelationProperty, value); }
        }

        /// <summary>
        /// Reports SCPersonLocationRelationProperty as the property that carries the entity.
        /// </summary>
        public DependencyProperty EntityProperty
        {
            get { return SCPersonLocationRelationProperty; }
        }
    }
}
