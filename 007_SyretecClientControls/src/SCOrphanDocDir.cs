/*
 * Hosts a tree item for an orphan document directory by choosing one of two shared data templates:
 * the orphan template when the item's IsOrphan is true, and the normal template otherwise. During
 * initialization it sets up its typed data context property, binds its Content to that data
 * context, and binds ContentTemplate through a static binder that makes the choice.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A generic tree item control for orphan document directories.
    /// It will select an inner control based on the fact whether or not it is an (normal) existing directory.
    /// </summary>
    public class SCOrphanDocDir : SCContentControl, IControlWithTypedDataContext<Syretec.Client.ViewModels.OrphanDocDirTreeItemViewModel>
    {
        /// <summary>
        /// Both templates are created once for the type and shared by every instance.
        /// </summary>
        private static readonly DataTemplate templateNormal = SCControl.CreateDataTemplate<SCOrphanDocDirNormal>();
        private static readonly DataTemplate templateOrphan = SCControl.CreateDataTemplate<SCOrphanDocDirOrphan>();
        public static readonly DependencyProperty SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCOrphanDocDir, ViewModels.OrphanDocDirTreeItemViewModel>();
        /// <summary>
        /// The binder's expression reads SCDataContext.Item.IsOrphan, so the template follows that
        /// flag through the binding.
        /// </summary>
        private static readonly GenericPropertyBinder<SCOrphanDocDir, DataTemplate> binderTemplate = new GenericPropertyBinder<SCOrphanDocDir, DataTemplate>(c => c.SCDataContext.Item.IsOrphan ? templateOrphan : templateNormal);

        protected virtual void SCInitBinding()
        {
            SCControl.InitSCDataContextProperty(this);
            SCControl.SetSimpleBinding(this, ContentProperty, this, SCOrphanDocDir.SCDataContextProperty);
            binderTemplate.SetBinding(this, ContentTemplateProperty, this);
        }

        /// <summary>
        /// Sealed so that the order stays fixed: base initialization first, then SCInitBinding,
        /// which subclasses can extend instead.
        /// </summary>
        protected sealed override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            SCInitBinding();
        }

        public ViewModels.OrphanDocDirTreeItemViewModel SCDataContext
        {
            get { return (ViewModels.OrphanDocDirTreeItemViewModel)GetValue(SCOrphanDocDir.SCDataContextProperty); }
            set { SetValue(SCOrphanDocDir.SCDataContextProperty, value); }
        }
    }
}
