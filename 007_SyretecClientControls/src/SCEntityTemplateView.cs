using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Linq.Expressions;

using Syretec.Client.Binders;
using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows the editor of one entity, e.g. the channel selected in a table: the entity set on
    /// SCEntity is the content, and the template binder of the derived view chooses the template
    /// (the editor, or the empty template while no entity is selected).
    /// </summary>
    public class SCEntityTemplateView<TEntity> : ContentControl where TEntity : class, IEntity
    {
        private static readonly Type ThisClass = typeof(SCEntityTemplateView<TEntity>);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(TEntity), ThisClass);

        /// <summary>
        /// Template shown while there is no entity to edit.
        /// </summary>
        protected static readonly DataTemplate dataTemplateEmpty = SCControl.CreateDataTemplate<System.Windows.Controls.Grid>();

        static SCEntityTemplateView()
        {
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        protected SCEntityTemplateView(IGenericPropertyBinder binderTemplate)
        {
            if (binderTemplate == null) throw new ArgumentNullException(nameof(binderTemplate));

            SetBinding(ContentProperty, new Binding(nameof(SCEntity)) { RelativeSource = RelativeSource.Self, Mode = BindingMode.OneWay });
            binderTemplate.SetBinding(this, ContentTemplateProperty, this);
        }

        public TEntity SCEntity
        {
            get { return (TEntity)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        /// <summary>
        /// Template showing the entity in an editor of type TControl, whose SCEntity is bound to
        /// the entity.
        /// </summary>
        protected static DataTemplate CreateDataTemplate<TControl>() where TControl : FrameworkElement, IEntityControlStandard<TEntity>
        {
            return SCControl.CreateDataTemplate<TControl>(new PropertyBindingDefinition<TControl>(c => c.SCEntity));
        }

        /// <summary>
        /// Binder choosing the template of a view of type TView from its entity.
        /// </summary>
        protected static GenericPropertyBinder<TView, DataTemplate> CreateDataTemplateBinder<TView>(Expression<Func<TView, DataTemplate>> expression)
            where TView : SCEntityTemplateView<TEntity>
        {
            return new GenericPropertyBinder<TView, DataTemplate>(expression);
        }
    }
}
