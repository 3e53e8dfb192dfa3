/*
 * Creates one view control and one entry form, binds both to SCEntity, and switches Content
 * between them as the user change mode changes. The form's save command name property holds the
 * standard save name, except in Create mode, where it holds createCommandName, so the same form
 * both saves and creates.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control that also enters new entities: while a new entity is entered, the entry
    /// form saves with the create command (createCommandName) instead of the save command, on the
    /// save command name property of the form the selector names.
    /// </summary>
    public class SCEntityViewEditCreateStandard<TView, TEdit> : SCEntityViewEditCreate
        where TView : Control, IEntityControl, new()
        where TEdit : Control, IEntityControl, new()
    {
        private readonly TView view = new TView();
        private readonly TEdit edit = new TEdit();
        /// <summary>
        /// Resolved once in the constructor: the form's property that names its save command,
        /// either SCDataEditFrame.SCAppCmdNameSaveProperty or the property the selector names.
        /// </summary>
        private readonly DependencyProperty saveCommandNameProperty;
        private readonly string createCommandName;

        public SCEntityViewEditCreateStandard(Expression<Func<TView, object>> viewEntitySelector, Expression<Func<TEdit, object>> editEntitySelector, Expression<Func<TEdit, string>> saveCommandNameSelector, string createCommandName)
        {
            // A null selector falls back to the control's own EntityProperty; otherwise
            // BindingPathBuilder resolves the dependency property the expression names on TView.
            DependencyProperty viewEntityProperty = viewEntitySelector == null ? view.EntityProperty : BindingPathBuilder.GetDependencyProperty(typeof(TView), viewEntitySelector);
            DependencyProperty editEntityProperty = editEntitySelector == null ? edit.EntityProperty : BindingPathBuilder.GetDependencyProperty(typeof(TEdit), editEntitySelector);
            saveCommandNameProperty = saveCommandNameSelector == null ? SCDataEditFrame.SCAppCmdNameSaveProperty : BindingPathBuilder.GetDependencyProperty(typeof(TEdit), saveCommandNameSelector);
            this.createCommandName = createCommandName;

            // Both controls follow this control's SCEntity, so the one not shown already holds the
            // current entity when Content switches to it.
            SCControl.SetSimpleBinding(view, viewEntityProperty, this, SCEntityProperty);
            SCControl.SetSimpleBinding(edit, editEntityProperty, this, SCEntityProperty);
            // Matches the starting view-only state; it is set again on every mode change.
            edit.SetValue(saveCommandNameProperty, StandardCmdNames.CMD_SAVE);

            Content = view;
        }

        protected TView SCView => view;

        protected TEdit SCEdit => edit;

        protected override void SCOnUserChangeModeChanged(ApplicationEvent evt, ViewModelChangeMode oldValue, ViewModelChangeMode newValue)
        {
            base.SCOnUserChangeModeChanged(evt, oldValue, newValue);

            // Example: Create sets createCommandName and shows the form; Edit sets CMD_SAVE and
            // shows the form; None sets CMD_SAVE and shows the view. Any mode other than None
            // shows the form.
            edit.SetValue(saveCommandNameProperty, newValue == ViewModelChangeMode.Create ? createCommandName : StandardCmdNames.CMD_SAVE);
            Content = newValue == ViewModelChangeMode.None ? (object)view : edit;
        }
    }
}
