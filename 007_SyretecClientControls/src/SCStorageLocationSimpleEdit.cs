/*
 * Declares a templated WPF edit control for a storage location. The template part name constants
 * identify its named children. Three dependency properties carry the storage location view model,
 * a file-type list view model and the name of the save command. Template application is handed to
 * SCControl.OnApplyTemplate together with this partial class's SCOnApplyTemplate callback. When
 * keyboard focus lands on the control itself, it is passed on to the name text box once that field
 * has been set. EntityProperty exposes the storage location property to code that works through
 * IEntityControl.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.Controls.Dialogs;
using Syretec.Client.Binders;
using Syretec.Client.Converters;
using Syretec.Client.ViewModels;
using Syretec.Client.Trace;
using Syretec.General.Trace;
using Syretec.General.Messages;
using System.Linq.Expressions;
using Syretec.Client.DocMgmtClientMessages;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.General.Tracing;

namespace Syretec.Client.Controls
{
  /*======================================================================*/
  [TemplatePart(Name = SCStorageLocationSimpleEdit.PART_TxtName, Type = typeof(SCTextBox))]
  [TemplatePart(Name = SCStorageLocationSimpleEdit.PART_TxtDefinition, Type = typeof(SCTextBox))]
  [TemplatePart(Name = SCStorageLocationSimpleEdit.PART_RteDescription, Type = typeof(SCRichTextEditor))]
  public partial class SCStorageLocationSimpleEdit : Control,
                                                     IEntityControl
  {
    // properties
    public const String PART_TxtName = "PART_TxtName";
    public const String PART_TxtDefinition = "PART_TxtDefinition";
    public const String PART_RteDescription = "PART_RteDescription";

    // buttons
    public const String PART_BtnSelect = "PART_BtnSelect";

    // other EU children
    public const String PART_DeFrame = "PART_DeFrame";
    /// <summary>
    /// These part names have no TemplatePart attribute; the attributes above list only the name,
    /// definition and description parts.
    /// </summary>
    public const String PART_TblSelFileTypes = "PART_TblSelFileTypes";
    public const String PART_DpStartDate = "PART_DpStartDate";

    /// <summary>
    /// Assigned once in the static constructor and used as the owner type for every registration
    /// and metadata override there.
    /// </summary>
    private static readonly Type ThisClass;

    public static readonly DependencyProperty SCStorageLocationProperty;
    public static readonly DependencyProperty SCStorageLocationFileTypesProperty;
    public static readonly DependencyProperty SCAppCmdNameSaveProperty;

    static SCStorageLocationSimpleEdit()
    {
      ThisClass = typeof (SCStorageLocationSimpleEdit);
      // Registered without metadata, so the default value is null and no change callback runs.
      SCStorageLocationProperty = DependencyProperty.Register("SCStorageLocation",
                                                              typeof (IStorageLocationViewModel),
                                                              ThisClass);
      SCStorageLocationFileTypesProperty = DependencyProperty.Register("SCStorageLocationFileTypes",
                                                                       typeof (IEntityListViewModelBase),
                                                                       ThisClass);

      // AddOwner reuses the save-command property of SCDataEditFrame rather than registering a new
      // one, so both types share the same identifier and metadata.
      SCAppCmdNameSaveProperty = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);
      // Makes WPF look up the default style and template keyed by this type rather than by
      // Control.
      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
      // The control itself is skipped in tab navigation by default; focus goes to its template
      // children instead.
      Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
      SCControl.DisableErrorTemplate(ThisClass);
    }

    // private variables
    private SCTextBox txtName;

    /*=============================================================================================*/
    protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
      if (ReferenceEquals(e, null)) throw new ArgumentNullException("e");

      base.OnGotKeyboardFocus(e);
      // NewFocus equals this only when the control itself, not one of its children, received
      // focus. Forwarding only in that case keeps focus on a child the user chose directly.
      if (ReferenceEquals(e.NewFocus, this) && txtName != null)
      {
        txtName.Focus();
      }
    }

    /*=============================================================================================*/
    public override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Client.Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    /*=============================================================================================*/
    public IStorageLocationViewModel SCStorageLocation
    {
      get { return (IStorageLocationViewModel) GetValue(SCStorageLocationProperty); }
      set { SetValue(SCStorageLocationProperty, value); }
    }

    public IEntityListViewModelBase SCStorageLocationFileTypes
    {
      get { return (IEntityListViewModelBase) GetValue(SCStorageLocationFileTypesProperty); }
      set { SetValue(SCStorageLocationFileTypesProperty, value); }
    }

    public String SCAppCmdNameSave
    {
      get { return (String) GetValue(SCAppCmdNameSaveProperty); }
      set { SetValue(SCAppCmdNameSaveProperty, value); }
    }

    /*=============================================================================================*/
    public DependencyProperty EntityProperty
    {
      // Returns the property identifier, not its value, so IEntityControl users can read or bind
      // the entity through it.
      get { return SCStorageLocationProperty; }
    }
  }
}
