/*
 * Provides a templated WPF control base that sets up six entity-reference parts and a drop target
 * when its template is applied. OnApplyTemplate is sealed and hands the work to
 * SCControl.OnApplyTemplate with SCOnApplyTemplate as the callback. SCOnApplyTemplate fetches each
 * part, sets its view flavor and calls two virtual hooks for it, one for the entity binding and
 * one for the visibility binding. In this class the entity hooks do nothing and the visibility
 * hooks collapse the element, so a derived class supplies the real bindings. Last, the update
 * command descriptor is bound from its name if it is still null, and the drop helper is attached
 * to the drop target with SCOnEntityDrop as its callback.
 */
using Syretec.Client.CommandContainer;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public class SCStorageLocationDirectoryGenEvalViewBase : Control
    {
        /// <summary>
        /// Template part names. SCOnApplyTemplate looks up each part by these exact strings, so the
        /// control template must use the same names.
        /// </summary>
        public const string PART_ErDate = nameof(PART_ErDate);
        public const string PART_ErKind = nameof(PART_ErKind);
        public const string PART_ErKeyWord = nameof(PART_ErKeyWord);
        public const string PART_ErCategory = nameof(PART_ErCategory);
        public const string PART_ErOrganization = nameof(PART_ErOrganization);
        public const string PART_ErPerson = nameof(PART_ErPerson);
        public const string PART_DropTarget = nameof(PART_DropTarget);
        /// <summary>
        /// The cached type is used to register the properties, to override style metadata and to
        /// identify the control to SCControl.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryGenEvalViewBase);


        #region Dependency properties

        /// <summary>
        /// This is the name of the update command. It is registered here without a default, so a
        /// derived class overrides its metadata to supply one.
        /// </summary>
        public static readonly DependencyProperty SCAppCmdNameUpdateProperty = DependencyProperty.Register(
            nameof(SCAppCmdNameUpdate), typeof(string), ThisClass);
        public static readonly DependencyProperty SCAppCmdDescUpdateProperty = DependencyProperty.Register(
            nameof(SCAppCmdDescUpdate), typeof(AppCmdDescriptor), ThisClass);

        #endregion


        #region Fields

        /// <summary>
        /// The helper is created in the constructor, but the drop target and callback are only
        /// handed to it in SCOnApplyTemplate.
        /// </summary>
        private readonly SCEntityDropHelper entityDropHelper;

        #endregion


        /// <summary>
        /// The default style key points at this type, so a style keyed on it supplies the template.
        /// SCControl is also asked to disable the error template for this type.
        /// </summary>
        static SCStorageLocationDirectoryGenEvalViewBase()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            SCControl.DisableErrorTemplate(ThisClass);
        }


        public SCStorageLocationDirectoryGenEvalViewBase()
        {
            // The helper is given six entity names, one for each kind of entity reference the
            // template parts show.
            entityDropHelper = new SCEntityDropHelper
            {
                SCEntityNames = new[]
                {
                    Category.ENTITY_NAME,
                    KeyWord.ENTITY_NAME,
                    DocumentKind.ENTITY_NAME,
                    Organization.ENTITY_NAME,
                    Person.ENTITY_NAME,
                    DocPropDetDateTime.ENTITY_NAME
                }
            };
        }


        #region Protected methods

        /// <summary>
        /// The drop helper calls this after a drop. It is empty here, so drops have no effect until
        /// a derived class overrides it.
        /// </summary>
        protected virtual void SCOnEntityDrop(ApplicationEvent evt, EntityDragDropData data)
        { }


        /// <summary>
        /// This hook binds the date part's entity property. The base leaves the part unbound.
        /// </summary>
        protected virtual void SetBindingDocumentPropDetData(FrameworkElement erDate, DependencyProperty entityProperty)
        { }


        /// <summary>
        /// This is the default used when no derived class supplies a visibility binding: the part
        /// is collapsed. The mapping argument is not used here; overrides receive
        /// GetEntityRefVisibility through it.
        /// </summary>
        protected virtual void SetBindingDoucmetPropDetDateVisibility(FrameworkElement erDate, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erDate is not null)
            {
                erDate.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// The kind pair follows the same pattern as the date pair: the entity hook does nothing
        /// and the visibility hook collapses the element. The keyword, category, organization and
        /// person pairs below follow it too.
        /// </summary>
        protected virtual void SetBindingDocumentKind(FrameworkElement erKind, DependencyProperty entityProperty)
        { }


        protected virtual void SetBindingDocumentKindVisibiltiy(FrameworkElement erKind, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erKind is not null)
            {
                erKind.Visibility = Visibility.Collapsed;
            }
        }


        protected virtual void SetBindingKeyWord(FrameworkElement erKeyword, DependencyProperty entityProperty)
        { }


        protected virtual void SetBindingKeyWordVisibiltiy(FrameworkElement erKeyword, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erKeyword is not null)
            {
                erKeyword.Visibility = Visibility.Collapsed;
            }
        }


        protected virtual void SetBindingCategory(FrameworkElement erCategory, DependencyProperty entityProperty)
        { }

        protected virtual void SetBindingCategoryVisibiltiy(FrameworkElement erCategory, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erCategory is not null)
            {
                erCategory.Visibility = Visibility.Collapsed;
            }
        }


        protected virtual void SetBindingOrganization(FrameworkElement erOrga, DependencyProperty entityProperty)
        { }


        protected virtual void SetBindingOrganizationVisibiltiy(FrameworkElement erOrga, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erOrga is not null)
            {
                erOrga.Visibility = Visibility.Collapsed;
            }
        }


        protected virtual void SetBindingPerson(FrameworkElement erPerson, DependencyProperty entityProperty)
        { }

        protected virtual void SetBindingPersonVisibiltiy(FrameworkElement erPerson, DependencyProperty visiblityProperty,
            Func<long?, Visibility> visibiltyMapping)
        {
            if (erPerson is not null)
            {
                erPerson.Visibility = Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Each part is fetched with a direct cast and then dereferenced, so the template must
        /// contain every part as an SCEntityReference. A missing part yields null and throws when
        /// SCEntityViewFlavor is set. A part of another type throws InvalidCastException.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // This calls Control's own OnApplyTemplate, not the sealed override below, so it does
            // not recurse back into SCControl.OnApplyTemplate.
            base.OnApplyTemplate();

            var erDate = (SCEntityReference)GetTemplateChild(PART_ErDate);
            // For every part the steps run in the same order: view flavor 0, then the entity
            // binding hook, then the visibility hook with GetEntityRefVisibility as the mapping.
            erDate.SCEntityViewFlavor = 0;
            SetBindingDocumentPropDetData(erDate, SCEntityReference.SCEntityProperty);
            SetBindingDoucmetPropDetDateVisibility(erDate, UIElement.VisibilityProperty, GetEntityRefVisibility);

            var erKind = (SCEntityReference)GetTemplateChild(PART_ErKind);
            erKind.SCEntityViewFlavor = 0;
            SetBindingDocumentKind(erKind, SCEntityReference.SCEntityProperty);
            SetBindingDocumentKindVisibiltiy(erKind, UIElement.VisibilityProperty, GetEntityRefVisibility);

            var erKeyword = (SCEntityReference)GetTemplateChild(PART_ErKeyWord);
            erKeyword.SCEntityViewFlavor = 0;
            SetBindingKeyWord(erKeyword, SCEntityReference.SCEntityProperty);
            SetBindingKeyWordVisibiltiy(erKeyword, UIElement.VisibilityProperty, GetEntityRefVisibility);

            var erCategory = (SCEntityReference)GetTemplateChild(PART_ErCategory);
            erCategory.SCEntityViewFlavor = 0;
            SetBindingCategory(erCategory, SCEntityReference.SCEntityProperty);
            SetBindingCategoryVisibiltiy(erCategory, UIElement.VisibilityProperty, GetEntityRefVisibility);

            var erOrga = (SCEntityReference)GetTemplateChild(PART_ErOrganization);
            erOrga.SCEntityViewFlavor = 0;
            SetBindingOrganization(erOrga, SCEntityReference.SCEntityProperty);
            SetBindingOrganizationVisibiltiy(erOrga, UIElement.VisibilityProperty, GetEntityRefVisibility);

            var erPerson = (SCEntityReference)GetTemplateChild(PART_ErPerson);
            erPerson.SCEntityViewFlavor = 0;
            SetBindingPerson(erPerson, SCEntityReference.SCEntityProperty);
            SetBindingPersonVisibiltiy(erPerson, UIElement.VisibilityProperty, GetEntityRefVisibility);

            // An explicitly set descriptor is kept. Only a null one is bound from
            // SCAppCmdNameUpdate, and that name's default can come from a derived class's
            // metadata.
            if (SCAppCmdDescUpdate is null)
            {
                SCControl.SetBindingCommandDesc(this, SCAppCmdDescUpdateProperty, SCAppCmdNameUpdateProperty);
            }

            // The drop target must be a Control. The helper receives SCOnEntityDrop as a virtual
            // method, so a derived override is the one that runs.
            var dropTarget = (Control)GetTemplateChild(PART_DropTarget);
            entityDropHelper.SCInit(evt, dropTarget, SCOnEntityDrop);
        }

        #endregion

        /// <summary>
        /// This maps a reference ID to a visibility. For example, 42 gives Visible and null gives
        /// Collapsed. Zero is still a value, so it also gives Visible.
        /// </summary>
        private static Visibility GetEntityRefVisibility(long? referenceId)
        {
            return referenceId.HasValue ? Visibility.Visible : Visibility.Collapsed;
        }


        #region Sealed methods

        /// <summary>
        /// Sealed so that derived classes extend template setup through SCOnApplyTemplate. The
        /// tracer, this control, its type and that method are all passed to
        /// SCControl.OnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #endregion


        #region Properties

        public string SCAppCmdNameUpdate
        {
            get => (string)GetValue(SCAppCmdNameUpdateProperty);
            set => SetValue(SCAppCmdNameUpdateProperty, value);
        }

        /// <summary>
        /// A derived class executes this descriptor's Command when an entity is dropped. It keeps
        /// any value set from outside; otherwise it is bound in SCOnApplyTemplate.
        /// </summary>
        public AppCmdDescriptor SCAppCmdDescUpdate
        {
            get => (AppCmdDescriptor)GetValue(SCAppCmdDescUpdateProperty);
            set => SetValue(SCAppCmdDescUpdateProperty, value);
        }

        #endregion
    }
}
