/*
 * Base class for the two orphan directory item controls, providing a typed SCDataContext property
 * registered for this base type. OnApplyTemplate is sealed and routed through
 * SCControl.OnApplyTemplate, and subclasses extend SCOnApplyTemplate instead.
 */
using Syretec.Client.ViewModels;

using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A generic base class for <see cref="SCOrphanDocDirNormal"/> and <see cref="SCOrphanDocDirOrphan"/>.
    /// </summary>
    public abstract class SCOrphanDocDirBase : Control, IControlWithTypedDataContext<OrphanDocDirTreeItemViewModel>
    {
        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCOrphanDocDirBase, OrphanDocDirTreeItemViewModel>();
        private static readonly System.Type ThisClass = typeof(SCOrphanDocDirBase);

        /// <summary>
        /// Override in order to extend <see cref="OnApplyTemplate"/>.
        /// </summary>
        protected virtual void SCOnApplyTemplate(General.Trace.ApplicationEvent evt)
        {
            // The base template handling runs first and then the data context property is
            // initialized, so an override that calls this method first finds the property set up
            // before binding to SCDataContext.Item.
            base.OnApplyTemplate();
            SCControl.InitSCDataContextProperty(this);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);
        }
        public OrphanDocDirTreeItemViewModel SCDataContext
        {
            get { return (OrphanDocDirTreeItemViewModel)GetValue(SCOrphanDocDirBase.SCDataContextProperty); }
            set { SetValue(SCOrphanDocDirBase.SCDataContextProperty, value); }
        }
    }
}
