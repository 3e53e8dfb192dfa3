using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control made of a view control TView and an entry form TEdit of the entity: the
    /// view is shown while the entity is only viewed, the form while it is edited. Both get the
    /// entity on the property the selectors name (or their entity property), and the form saves
    /// with the save command of the view.
    /// </summary>
    public class SCEntityViewEditStandard<TView, TEdit> : SCEntityViewEdit
        where TView : Control, IEntityControl, new()
        where TEdit : Control, IEntityControl, new()
    {
        private readonly TView view = new TView();
        private readonly TEdit edit = new TEdit();

        public SCEntityViewEditStandard()
            : this(null, null)
        {
        }

        public SCEntityViewEditStandard(Expression<Func<TView, object>> viewEntitySelector, Expression<Func<TEdit, object>> editEntitySelector)
        {
            DependencyProperty viewEntityProperty = viewEntitySelector == null ? view.EntityProperty : BindingPathBuilder.GetDependencyProperty(typeof(TView), viewEntitySelector);
            DependencyProperty editEntityProperty = editEntitySelector == null ? edit.EntityProperty : BindingPathBuilder.GetDependencyProperty(typeof(TEdit), editEntitySelector);

            SCControl.SetSimpleBinding(view, viewEntityProperty, this, SCEntityProperty);
            SCControl.SetSimpleBinding(edit, editEntityProperty, this, SCEntityProperty);
            edit.SetValue(SCDataEditFrame.SCAppCmdNameSaveProperty, StandardCmdNames.CMD_SAVE);

            Content = view;
        }

        /// <summary>
        /// The view of the entity.
        /// </summary>
        protected TView SCView => view;

        /// <summary>
        /// The entry form of the entity.
        /// </summary>
        protected TEdit SCEdit => edit;

        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
            base.SCOnUserChangeModeChanged(evt, oldValue, newValue);
            Content = newValue == ViewModelChangeMode.None ? (object)view : edit;
        }
    }
}
