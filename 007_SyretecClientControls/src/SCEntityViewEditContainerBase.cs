using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.View;
using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of the view/edit control of one entity (e.g. the category selected in a tree):
    /// SCInitAndBindAllowNull names the kind of entity and binds the ID it shows; without an ID
    /// nothing is shown, except in the container of a view/edit/create control, which then shows
    /// the control to enter a new entity. SCEntity and SCUserChangeMode tell the entity shown and what the user
    /// does with it. The reference commands of the view the container belongs to (an
    /// <see cref="AppCmdReference"/>, e.g. "new" of a tree) stand for the command of the same name
    /// of the view shown: the container hands that command over while the view is shown.
    /// </summary>
    public class SCEntityViewEditContainerBase<TViewEditControl> : SCControlContainerBase
        where TViewEditControl : SCDataViewEditBase, IEntityControl
    {
        private static readonly Type ThisClass = typeof(SCEntityViewEditContainerBase<TViewEditControl>);

        public static readonly DependencyProperty SCUserChangeModeProperty = DependencyProperty.Register(
            "SCUserChangeMode", typeof(ViewModelChangeMode), ThisClass);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(IEntity), ThisClass);

        public SCEntityViewEditContainerBase()
        {
            DependencyPropertyDescriptor.FromProperty(SCControl.SCAppCmdProviderProperty, ThisClass)
                .AddValueChanged(this, (sender, args) => SCLinkReferences(SCControl.GetSCAppCmdProvider(this), null, SCViewAppCmdProvider));
        }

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

        protected override void OnSCViewAppCmdProviderChanged(IAppCmdProvider oldValue, IAppCmdProvider newValue)
        {
            base.OnSCViewAppCmdProviderChanged(oldValue, newValue);
            SCLinkReferences(SCControl.GetSCAppCmdProvider(this), oldValue, newValue);
        }

        /// <summary>
        /// Hands every reference command of the owner's provider the command of its name that the
        /// shown view provides; a reference that stood for a command of the view left stands for
        /// none.
        /// </summary>
        private static void SCLinkReferences(IAppCmdProvider owner, IAppCmdProvider oldView, IAppCmdProvider newView)
        {
            if (owner?.Commands == null || ReferenceEquals(owner, newView))
            {
                return;
            }
            foreach (AppCmdReference reference in owner.Commands.Select(d => d?.Command).OfType<AppCmdReference>())
            {
                IAppCmd command = newView?.GetCommand(reference.CommandName)?.Command;
                if (command != null)
                {
                    reference.SCExternalCommand = command;
                }
                else if (reference.SCExternalCommand != null && ReferenceEquals(reference.SCExternalCommand, oldView?.GetCommand(reference.CommandName)?.Command))
                {
                    reference.SCExternalCommand = null;
                }
            }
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
        /// <summary>
        /// Without an ID the control opens with no entity, so a new one can be entered: its "new"
        /// command is there, and a control that creates while it has no ID (createIfIDDefault)
        /// starts a new entry at once.
        /// </summary>
        protected override bool SCCanOpen(object parameter)
        {
            return true;
        }
    }
}
