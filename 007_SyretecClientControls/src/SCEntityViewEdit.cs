/*
 * Binds SCEntity one way to the "Entity" path of the data context and passes each change of
 * SCEntity through SCControl.OnSCPropertyChanged to the virtual SCOnEntityChanged, which derived
 * controls override to react to a new entity.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of one entity, the control type the view/edit factories of the entities
    /// are registered for: SCEntity is the entity of its view model.
    /// </summary>
    public class SCEntityViewEdit : SCDataViewEditBase, IEntityControl
    {
        private static readonly Type ThisClass = typeof(SCEntityViewEdit);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(IEntity), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityViewEdit, IEntity>(sender, args,
                    (c, evt, oldValue, newValue) => c.SCOnEntityChanged(evt, oldValue, newValue))
            });

        public SCEntityViewEdit()
        {
            // One way, so a value set on SCEntity here never writes back into the source; the
            // binding picks up the entity again whenever the data context changes.
            SetBinding(SCEntityProperty, new Binding("Entity") { Mode = BindingMode.OneWay });
        }

        public IEntity SCEntity
        {
            get { return (IEntity)GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        /// <summary>
        /// Lets a container bind to the entity without knowing the concrete control:
        /// SCEntityViewEditContainerBase binds its own SCEntity to control.EntityProperty.
        /// </summary>
        public DependencyProperty EntityProperty => SCEntityProperty;

        protected virtual void SCOnEntityChanged(ApplicationEvent evt, IEntity oldValue, IEntity newValue)
        {
        }

        /// <summary>
        /// Empty here; the standard controls override it to switch between view and form, calling
        /// this base first.
        /// </summary>
        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
        }
    }
}
