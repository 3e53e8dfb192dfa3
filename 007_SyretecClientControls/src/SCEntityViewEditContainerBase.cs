using System;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.View;
using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of the view/edit control of one entity (e.g. the category selected in a tree):
    /// SCInitAndBindAllowNull names the kind of entity and binds the ID it shows; without an ID
    /// nothing is shown. SCEntity and SCUserChangeMode tell the entity shown and what the user
    /// does with it.
    /// </summary>
    public class SCEntityViewEditContainerBase<TViewEditControl> : SCControlContainerBase
        where TViewEditControl : SCDataViewEditBase, IEntityControl
    {
        private static readonly Type ThisClass = typeof(SCEntityViewEditContainerBase<TViewEditControl>);

        public static readonly DependencyProperty SCUserChangeModeProperty = DependencyProperty.Register(
            "SCUserChangeMode", typeof(ViewModelChangeMode), ThisClass);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(IEntity), ThisClass);

        public ViewModelChangeMode SCUserChangeMode
        {
            get { return (ViewModelChangeMode)GetValue(SCUserChangeModeProperty); }
            set { SetValue(SCUserChangeModeProperty, value); }
        }

        public IEntity SCEntity
        {
            get { return (IEntity)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        protected override Type SCHostControlType => typeof(TViewEditControl);

        /// <summary>
        /// Shows the view/edit control of the entity of the type entityName whose ID the selector
        /// names, in the given view flavor; while the ID is null nothing is shown.
        /// </summary>
        public void SCInitAndBindAllowNull<TSource>(string entityName, int flavor, TSource source, Expression<Func<TSource, long?>> idSelector)
        {
            SCControlContractName = (SCEntityDisplayInfos.GetByEntityName(Tracer.Instance.GenericEvent, entityName) as EntityDisplayInfoStandard)?.GetViewControlViewContractName(flavor);
            SCControl.SetBinding(this, SCQueryParameterProperty, source, idSelector);
        }

        protected override bool SCCanOpen(object parameter)
        {
            return parameter != null;
        }

        protected override void OnSCControlOpened(ApplicationEvent evt)
        {
            base.OnSCControlOpened(evt);
            if (Content is TViewEditControl control)
            {
                SCControl.SetSimpleBinding(this, SCUserChangeModeProperty, control, SCDataViewEditBase.SCUserChangeModeProperty, System.Windows.Data.BindingMode.OneWay);
                SCControl.SetSimpleBinding(this, SCEntityProperty, control, control.EntityProperty, System.Windows.Data.BindingMode.OneWay);
            }
            else
            {
                ClearValue(SCUserChangeModeProperty);
                ClearValue(SCEntityProperty);
            }
        }
    }

    /// <summary>
    /// Container of the view/edit control of an entity (XAML cannot name the generic container).
    /// </summary>
    public class SCEntityViewEditContainer : SCEntityViewEditContainerBase<SCEntityViewEdit>
    {
    }

    /// <summary>
    /// Container of the view/edit/create control of an entity.
    /// </summary>
    public class SCEntityViewEditCreateContainer : SCEntityViewEditContainerBase<SCEntityViewEditCreate>
    {
    }
}
