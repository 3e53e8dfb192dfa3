/*
 * Displays a document kind. Its description goes into a rich-text viewer part, and a documents tab
 * controls whether a nested documents container gets the kind's ID as its query parameter. The
 * tab's IsSelected is pushed one way into SCDocumentsTabIsSelected, whose change callback rebinds
 * or clears that query parameter. The selection can change before the template exists, so the same
 * update runs again in SCOnApplyTemplate once the container part is known.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.General.Validation;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Document kind view
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SCDocumentKindView : Control, IEntityControl
    {
        /// <summary>
        /// Type handle, set first in the static constructor because every registration and metadata
        /// override below uses it.
        /// </summary>
        private static readonly System.Type ThisClass;

        /// <summary>
        /// SCDocumentKind Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentKindProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentKind property.
        /// </summary>
        public IDocumentKindViewModel SCDocumentKind
        {
            get { return (IDocumentKindViewModel)GetValue(SCDocumentKindProperty); }
            set { SetValue(SCDocumentKindProperty, value); }
        }

        /// <summary>
        /// SCDocumentsTabIsSelected Dependency Property
        /// </summary>
        public static readonly DependencyProperty SCDocumentsTabIsSelectedProperty;

        /// <summary>
        /// Gets/Sets the value of the SCDocumentsTabIsSelected property.
        /// </summary>
        public bool SCDocumentsTabIsSelected
        {
            get { return (bool)GetValue(SCDocumentsTabIsSelectedProperty); }
            set { SetValue(SCDocumentsTabIsSelectedProperty, value); }
        }

        /// <summary>
        /// Name of the part DDS:SCDocumentKindView.Description
        /// </summary>
        public const string PART_RtvDescription = nameof(PART_RtvDescription);

        /// <summary>
        /// Name of the part DDS:SCDocumentKindView.TabItem.Documents
        /// </summary>
        public const string PART_TiDocuments = nameof(PART_TiDocuments);

        /// <summary>
        /// Name of the part DDS:SCDocumentKindView.DocumentsView
        /// </summary>
        public const string PART_KindDocuments = nameof(PART_KindDocuments);

        static SCDocumentKindView()
        {
            ThisClass = typeof(SCDocumentKindView);

            SCDocumentKindProperty = DependencyProperty.Register("SCDocumentKind", typeof(IDocumentKindViewModel), ThisClass);

            // Registered with a change callback so that every flip of the tab selection reaches
            // SCOnDocumentsTabIsSelectedChanged, which keeps the documents query parameter in step
            // with the tab.
            SCDocumentsTabIsSelectedProperty = DependencyProperty.Register(
                nameof(SCDocumentsTabIsSelected), typeof(bool), ThisClass,
                new FrameworkPropertyMetadata
                {
                    PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCDocumentKindView, bool>(
                        sender, args, (c, evt, oldval, newval) =>
                            {
                                // The lambda only forwards the typed control, event and old and
                                // new values to the virtual handler.
                                c.SCOnDocumentsTabIsSelectedChanged(evt, oldval, newval);
                            })
                });

            // The default style is looked up by this type, so the template that supplies the PART_
            // elements comes from the style keyed to it unless another is set.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });

            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Documents container taken from the template; it is null until SCOnApplyTemplate runs.
        /// </summary>
        SCKindDocumentsViewContainer? documentsView;

        private void SCUpdateDocumentsQueryParameterBinding()
        {
            // Selection changes that arrive before the template is applied are ignored here and
            // picked up by the call at the end of SCOnApplyTemplate.
            if (documentsView == null)
            {
                return;
            }

            // The query parameter is bound only while the documents tab is selected. For example,
            // selecting the tab binds it to SCDocumentKind.ID, and switching away clears the
            // binding so the container stops following the kind.
            if (!SCDocumentsTabIsSelected)
            {
                BindingOperations.ClearBinding(documentsView, SCKindDocumentsViewContainer.SCQueryParameterProperty);
            }
            else
            {
                SCControl.SetBinding(documentsView, SCKindDocumentsViewContainer.SCQueryParameterProperty, this,
                    c => c.SCDocumentKind.ID);
            }
        }

        /// <summary>
        /// OnSCDocumentsTyepTabIsSelectedChanged
        /// </summary>
        [SuppressMessage("Maintainability", "AV1561:Signature contains too many parameters", Justification = "No")]
        protected virtual void SCOnDocumentsTabIsSelectedChanged(ApplicationEvent evt, bool oldValue, bool newValue)
        {
            // An override that skips this base call leaves the query parameter binding out of step
            // with the tab.
            SCUpdateDocumentsQueryParameterBinding();
        }

        /// <summary>
        /// OnApplyTemplate
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            // Calls Control's implementation directly; the public override would route back into
            // SCControl.OnApplyTemplate instead.
            base.OnApplyTemplate();

            SCControl.SetBinding((SCRichTextViewer)GetTemplateChild(PART_RtvDescription),
                                 SCRichTextViewer.SCTextProperty, this, c => c.SCDocumentKind.Description);

            // OneWayToSource: the tab's selection writes into SCDocumentsTabIsSelected, which
            // triggers the query parameter updates, and nothing set on the property flows back to
            // the tab.
            SCControl.SetBinding((SCTabItem)GetTemplateChild(PART_TiDocuments),
                                 TabItem.IsSelectedProperty, this, c => c.SCDocumentsTabIsSelected, BindingMode.OneWayToSource);

            // The template must supply PART_KindDocuments as an SCKindDocumentsViewContainer,
            // since the next line dereferences it without a null check.
            documentsView = (SCKindDocumentsViewContainer)GetTemplateChild(PART_KindDocuments);
            documentsView.SCControlContractName = "10404";

            // Applies the current tab state now that the container exists, covering changes made
            // while documentsView was still null.
            SCUpdateDocumentsQueryParameterBinding();
        }

        /// <summary>
        /// OnApplyTemplate()
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            // Being sealed, this cannot be overridden, so subclasses customise template setup
            // through the virtual SCOnApplyTemplate that is passed here.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #region IEntityControl implementation

        /// <summary>
        /// EntityProperty
        /// </summary>
        public DependencyProperty EntityProperty { get { return SCDocumentKindProperty; } }

        #endregion
    }
}
