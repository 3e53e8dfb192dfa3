/*
 * Detail control for one keyword that shows its description in a rich text viewer and its
 * documents in a tab. The tab's selection flows one way into SCDocumentsTabIsSelected. That
 * property's change callback decides whether the documents container's query parameter is bound to
 * the keyword ID. The binding exists only while the tab is selected and is cleared otherwise.
 * EntityProperty exposes SCKeyWord to IEntityControl consumers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
  public class SCKeyWordView : System.Windows.Controls.Control, IEntityControl
  {
    private static readonly Type ThisClass;

    public const string PART_RtvDescription = "PART_RtvDescription";
    public const string PART_KeyWordDocsView = "PART_KeyWordDocsView";
    public const string PART_TiDocuments = "PART_TiDocuments";

    public static readonly DependencyProperty SCKeyWordProperty;
    public static readonly DependencyProperty SCDocumentsTabIsSelectedProperty;

    /// <summary>
    /// Null until SCOnApplyTemplate looks it up, so query binding updates before then are no-ops.
    /// </summary>
    private SCKeyWordDocumentsViewContainer documentsView;

    #region Initialization

    static SCKeyWordView()
    {
      ThisClass = typeof(SCKeyWordView);

      SCKeyWordProperty =
        DependencyProperty.Register("SCKeyWord", typeof(IKeyWordViewModel), ThisClass);

      SCDocumentsTabIsSelectedProperty =
        DependencyProperty.Register("SCDocumentsTabIsSelected", typeof(bool), ThisClass, new FrameworkPropertyMetadata()
        {
          PropertyChangedCallback =
            (d, args) => SCControl.OnSCPropertyChanged<SCKeyWordView, bool>(d, args, (c, evt, oldval, newval)
            =>
            {
              // Every change of the tab flag re-evaluates the query parameter binding.
              c.SCOnDocumentsTabIsSelectedChanged(evt, oldval, newval);
            })
        });

      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

      // Keyboard focus skips the control itself and goes to its template children.
      IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata()
      {
        DefaultValue = false
      });

      SCControl.DisableErrorTemplate(ThisClass);
    }

    private void SCUpdateDocumentsQueryParameterBinding()
    {
      // The flag can change before the template exists; the call at the end of SCOnApplyTemplate
      // picks the state up later.
      if (documentsView == null)
      {
        return;
      }

      if (!SCDocumentsTabIsSelected)
      {
        // Clearing the binding removes the local value, so the container's query parameter returns
        // to its default.
        BindingOperations.ClearBinding(documentsView, SCControlContainerBase.SCQueryParameterProperty);
        return;
      }

      // While bound, replacing SCKeyWord or its ID updates the container's query parameter.
      SCControl.SetBinding(documentsView, SCControlContainerBase.SCQueryParameterProperty, this, c => c.SCKeyWord.ID);
    }

    protected virtual void SCOnDocumentsTabIsSelectedChanged(ApplicationEvent evt, bool oldValue, bool newValue)
    {
      SCUpdateDocumentsQueryParameterBinding();
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      base.OnApplyTemplate();
      SCControl.SetBinding(GetTemplateChild(PART_RtvDescription), SCRichTextViewer.SCTextProperty, this, c => c.SCKeyWord.Description);
      // OneWayToSource: the tab writes its selection into the property, and setting the property
      // never selects the tab.
      SCControl.SetBinding(GetTemplateChild(PART_TiDocuments), TabItem.IsSelectedProperty, this, c => c.SCDocumentsTabIsSelected, BindingMode.OneWayToSource);

      // Throws if the part has a different type; if the part is missing, the next line throws.
      documentsView = (SCKeyWordDocumentsViewContainer)GetTemplateChild(PART_KeyWordDocsView);
      documentsView.SCControlContractName = "11702";
      // Needed because the change callback may have fired while documentsView was still null.
      SCUpdateDocumentsQueryParameterBinding();
    }

    public sealed override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    #endregion

    #region properties

    public IKeyWordViewModel SCKeyWord
    {
      get { return (IKeyWordViewModel)GetValue(SCKeyWordProperty); }
      set { SetValue(SCKeyWordProperty, value); }
    }

    public bool SCDocumentsTabIsSelected
    {
      get { return (bool)GetValue(SCDocumentsTabIsSelectedProperty); }
      set { SetValue(SCDocumentsTabIsSelectedProperty, value); }
    }

    #endregion

    public DependencyProperty EntityProperty => SCKeyWordProperty;
  }
}
