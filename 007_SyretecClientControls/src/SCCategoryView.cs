/*
 * Shows one category: its description in a rich-text viewer, its ID in a category path, and its
 * documents in a container on a separate tab. The documents tab's IsSelected is pushed one way
 * into SCDocumentsTabIsSelected. The change callback then binds the documents container's query
 * parameter to the category ID while that tab is selected, and clears it when the tab is not
 * selected. SCOnApplyTemplate finds the parts; OnApplyTemplate is sealed and routes through
 * SCControl.OnApplyTemplate.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.DocMgmt.Client.Base;
using Syretec.DocMgmt.Com.Base;


namespace Syretec.Client.Controls
{
    public class SCCategoryView : Control, IEntityControl
    {
        public const string PART_RtvDescription = "PART_RtvDescription";
        public const string PART_TiDocuments = "PART_TiDocuments";
        public const string PART_CatDocsContainer = "PART_CatDocsContainer";
        public const string PART_CategoryPath = "PART_CategoryPath";
        private static readonly System.Type ThisClass = typeof(SCCategoryView);

        /// <summary>
        /// Holds the displayed category and is exposed to IEntityControl callers through
        /// EntityProperty.
        /// </summary>
        public static readonly DependencyProperty SCCategoryProperty = DependencyProperty.Register("SCCategory", typeof(ICategoryViewModel), ThisClass);
        /// <summary>
        /// Has no default value, so the flag starts false until the tab binding pushes a value.
        /// Each change re-evaluates the documents query binding.
        /// </summary>
        public static readonly DependencyProperty SCDocumentsTabIsSelectedProperty = DependencyProperty.Register("SCDocumentsTabIsSelected", typeof(bool),
                                                                                                                    ThisClass,
                                                                                                                    new FrameworkPropertyMetadata
                                                                                                                    {
                                                                                                                        PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCCategoryView, bool>(sender, args,
                                                                                                                                            delegate (SCCategoryView c, ApplicationEvent evt, bool oldval, bool newval)
                                                                                                                                            {
                                                                                                                                                c.SCOnDocumentsTabIsSelectedChanged(evt, oldval, newval);
                                                                                                                                            })
                                                                                                                    });


        static SCCategoryView()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass,
                                                            new FrameworkPropertyMetadata(ThisClass));

            // The control itself is not a tab stop by default, so keyboard focus moves on to its
            // parts.
            Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Null until the template is applied. Property changes that arrive earlier are ignored by
        /// the guard below and caught up at the end of SCOnApplyTemplate.
        /// </summary>
        SCCategoryDocumentsViewContainer documentsView;

        public ICategoryViewModel SCCategory
        {
            get => (ICategoryViewModel)GetValue(SCCategoryProperty);
            set => SetValue(SCCategoryProperty, value);
        }
        public bool SCDocumentsTabIsSelected
        {
            get => (bool)GetValue(SCDocumentsTabIsSelectedProperty);
            set => SetValue(SCDocumentsTabIsSelectedProperty, value);
        }

        public DependencyProperty EntityProperty
        {
            get { return SCCategoryProperty; }
        }

        private void SCUpdateDocumentsQueryParameterBinding()
        {
            if (documentsView == null)
            {
                return;
            }

            // With the tab deselected, the container keeps no query parameter binding. For
            // example, selecting the tab binds the parameter to SCCategory.ID, and leaving the tab
            // clears that binding again.
            if (!SCDocumentsTabIsSelected)
            {
                BindingOperations.ClearBinding(documentsView, SCControlContainerBase.SCQueryParameterProperty);
            }
            else
            {
                SCControl.SetBinding<SCCategoryView, long>(documentsView, SCControlContainerBase.SCQueryParameterProperty,
                                                       this, c => c.SCCategory.ID);
            }
        }

        protected virtual void SCOnDocumentsTabIsSelectedChanged(ApplicationEvent evt, bool oldValue, bool newValue)
        {
            this.SCUpdateDocumentsQueryParameterBinding();
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            SCControl.SetBinding<SCCategoryView, string>((SCRichTextViewer)base.GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, c => c.SCCategory.Description);
            SCControl.SetBinding<SCCategoryView, long>((SCCategoryPath)base.GetTemplateChild(PART_CategoryPath), SCCategoryPath.SCCategoryIDProperty, this, c => c.SCCategory.ID);

            // OneWayToSource makes the tab the source, so the user's tab choice sets
            // SCDocumentsTabIsSelected. The property never selects the tab.
            SCControl.SetBinding<SCCategoryView, bool>((SCTabItem)base.GetTemplateChild(PART_TiDocuments),
                                                   TabItem.IsSelectedProperty, this, c => c.SCDocumentsTabIsSelected,
                                                   BindingMode.OneWayToSource
                                                  );

            // Assigned only after the tab binding exists. A callback triggered while that binding
            // was set up still saw a null documentsView, so the explicit update afterwards applies
            // the current tab state.
            this.documentsView = (SCCategoryDocumentsViewContainer)base.GetTemplateChild(PART_CatDocsContainer);
            documentsView.SCControlContractName = "11502";
            this.SCUpdateDocumentsQueryParameterBinding();
        }
        /// <summary>
        /// Sealed so that template application always goes through SCControl.OnApplyTemplate, which
        /// is given SCOnApplyTemplate to run.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, this.SCOnApplyTemplate);

        }
    }
}
