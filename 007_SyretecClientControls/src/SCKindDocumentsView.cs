/*
 * Document list control for a KindDocumentsControlViewModel. When its template is applied, it
 * binds a per-instance document filter to the model's DocumentFilter. It creates a config button
 * and an apply toggle in code and hands both, with the filter, to the template's table viewer. The
 * model's Documents feed the table's list view model. The apply toggle is bound two-way to
 * IsFilterApplied, so toggling it writes back into the model.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Syretec.Client.DefaultStyleControls;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
  public class SCKindDocumentsView : System.Windows.Controls.Control, IControlWithTypedDataContext<KindDocumentsControlViewModel>
  {
    private static readonly Type ThisClass;

    /// <summary>
    /// Must name an SCEntityTableViewer in the template, or the cast in SCOnApplyTemplate throws.
    /// </summary>
    public const string PART_TblDocuments = "PART_TblDocuments";

    public static readonly DependencyProperty SCDataContextProperty;


    #region initialization

    static SCKindDocumentsView()
    {
      ThisClass = typeof(SCKindDocumentsView);

      SCDataContextProperty = SCControl.RegisterSCDataContextProperty<SCKindDocumentsView, KindDocumentsControlViewModel>();

      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Calls Control.OnApplyTemplate directly, because the sealed override would recurse.
      base.OnApplyTemplate();
      SCControl.InitSCDataContextProperty(this);

      // docFilter already exists from the field initializer, so every template application rebinds
      // the same filter instance.
      docFilter.SCBindFilterConfig(this, c => c.SCDataContext.DocumentFilter);
      
      // New buttons are created on each template application and replace those previously assigned
      // to the table viewer.
      var filterConfigButton = new SCDocumentFilterConfigButton();
      SCControl.SetBinding(filterConfigButton, SCDocumentFilterConfigButton.SCFilterProperty, this, c => c.SCDataContext.DocumentFilter);

      var filterApplyButton = new SCFilterApplyToggleButton(docFilter);
      // TwoWay: toggling the button sets IsFilterApplied, and model changes update the button.
      SCControl.SetBinding(filterApplyButton, ToggleButton.IsCheckedProperty, this, c => c.SCDataContext.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);

      var docView = (SCEntityTableViewer)GetTemplateChild(PART_TblDocuments);
      docView.SCListType = 0;
      docView.SCToolbarTrayName = CommandContainer.DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;
      // The table viewer receives the code-created buttons and the filter instead of finding them
      // in its own template.
      docView.SCFilterConfigButton = filterConfigButton;
      docView.SCFilterApplyButton = filterApplyButton;
      docView.SCCustomFilter = docFilter;
      SCControl.SetBinding(docView, SCTableViewer.SCListViewModelProperty, this, c => c.SCDataContext.Documents);
    }


    public sealed override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }
    #endregion


    #region properties
    public KindDocumentsControlViewModel SCDataContext
    {
      get { return (KindDocumentsControlViewModel)GetValue(SCDataContextProperty); }
      set { SetValue(SCDataContextProperty, value); }
    }

    /// <summary>
    /// There is one filter per control instance, shared by the apply button and the table viewer.
    /// </summary>
    private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();

    #endregion
  }
}
