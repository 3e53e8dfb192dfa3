/*
 * Lists documents in an entity table viewer, with a document filter that can be configured and
 * switched on or off. All data comes from the KeyWordDocumentsControlViewModel in SCDataContext:
 * the document list, the grid layout and the filter settings. SCOnApplyTemplate creates the filter
 * buttons in code and binds them, together with the per-instance filter, to the same
 * DocumentFilter. It then hands the buttons and the filter to the viewer template part.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Trace;

namespace Syretec.Client.Controls;

public class SCKeyWordDocumentsView
    : Control
    , IControlWithTypedDataContext<KeyWordDocumentsControlViewModel>
{
    private static readonly Type ThisClass = typeof(SCKeyWordDocumentsView);

    public const string PART_EtvDocuments = "PART_EtvDocuments";

    public static readonly DependencyProperty SCDataContextProperty
        = RegisterSCDataContextProperty<SCKeyWordDocumentsView, KeyWordDocumentsControlViewModel>();

    /// <summary>
    /// One filter per control instance, created with the control; it takes its settings from
    /// SCDataContext.DocumentFilter and is shared by the apply button and the table viewer.
    /// </summary>
    private readonly DocumentTableViewerFilter docFilter = DocumentTableViewerFilter.Create();

    static SCKeyWordDocumentsView()
    {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
            ThisClass,
            new FrameworkPropertyMetadata(ThisClass)
        );
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
        base.OnApplyTemplate();

        // Runs before the bindings below, all of which read through SCDataContext.
        InitSCDataContextProperty( this as IControlWithTypedDataContext<KeyWordDocumentsControlViewModel> );

        docFilter.SCBindFilterConfig<SCKeyWordDocumentsView>( this, c => c.SCDataContext.DocumentFilter );

        // New buttons are created on every template application and replace whatever the viewer
        // was given before.
        var filterConfigButton = new SCDocumentFilterConfigButton();
        SetBinding<SCKeyWordDocumentsView, DocumentFilterDataViewModel>(
            filterConfigButton,
            SCDocumentFilterConfigButton.SCFilterProperty,
            this,
            c => c.SCDataContext.DocumentFilter
        );
        // The toggle is built around the same docFilter and bound two-way, so toggling writes
        // IsFilterApplied back to the view model and a change there updates the button.
        var filterApplyButton = new SCFilterApplyToggleButton(docFilter);
        SetBinding<SCKeyWordDocumentsView, bool>(
            filterApplyButton,
            ToggleButton.IsCheckedProperty,
            this,
            c => c.SCDataContext.DocumentFilter.IsFilterApplied,
            BindingMode.TwoWay
        );

        // PART_EtvDocuments must be an SCEntityTableViewer. It is set up as a search list with the
        // documents toolbar, both buttons and docFilter before its list and grid configuration are
        // bound.
        var evtvDocuments = (SCEntityTableViewer)GetTemplateChild(PART_EtvDocuments);
        evtvDocuments.SCListType               = SCControlListType.Search;
        evtvDocuments.SCToolbarTrayName        = DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;
        evtvDocuments.SCFilterConfigButton     = filterConfigButton;
        evtvDocuments.SCFilterApplyButton      = filterApplyButton;
        evtvDocuments.SCCustomFilter           = docFilter;
        SetBinding<SCKeyWordDocumentsView, EntityProjectionListViewModel< IDocument_KeyWordViewModel, IDocumentViewModel >>(
            evtvDocuments,
            SCEntityTableViewer.SCListViewModelProperty,
            this,
            c => c.SCDataContext.Documents
        );
        SetBinding<SCKeyWordDocumentsView, GridViewConfigViewModel>(
            evtvDocuments,
            SCEntityTableViewer.SCGridViewConfigProperty,
            this,
            c => c.SCDataContext.GridViewConfig
        );
    }

    public sealed override void OnApplyTemplate()
        => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

    public KeyWordDocumentsControlViewModel SCDataContext
    {
        get => (KeyWordDocumentsControlViewModel)GetValue( SCDataContextProperty );
        set => SetValue( SCDataContextProperty, value );
    }
}
