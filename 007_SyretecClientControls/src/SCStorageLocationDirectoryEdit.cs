using Syretec.Client;
using Syretec.Client.CommandContainer;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
	/// <summary>
	/// Control editing of location directory.
	/// </summary>
	public class SCStorageLocationDirectoryEdit : Control, IEntityControl
	{
		private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryEdit);

    /// <summary>
    /// Register the <see cref="SCStorageLocationDirectory"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SCStorageLocationDirectoryProperty
		  = DependencyProperty.Register(nameof(SCStorageLocationDirectory), typeof(IStorageLocationDirectoryViewModel), ThisClass);

    /// <summary>
    /// Register the <see cref="SCAppCmdNameSave"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SCAppCmdNameSaveProperty
      = SCDataEditFrame.SCAppCmdNameSaveProperty.AddOwner(ThisClass);

    /// <summary>
    /// Name of the template part for <see cref="SCDataEditFrame"/>.
    /// </summary>
    public const string PART_DeFrame = "PART_DeFrame";
    /// <summary>
    /// Name of the template part for file path.
    /// </summary>
    public const string PART_TbFilePath = "PART_TbFilePath";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document date.
    /// </summary>
    public const string PART_EccDate = "PART_EccDate";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document kind.
    /// </summary>
    public const string PART_EccKind = "PART_EccKind";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document key word.
    /// </summary>
    public const string PART_EccKeyWord = "PART_EccKeyWord";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document category.
    /// </summary>
    public const string PART_EccCategory = "PART_EccCategory";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document organization.
    /// </summary>
    public const string PART_EccOrganization = "PART_EccOrganization";
    /// <summary>
    /// Name of the template part for <see cref="SCEntityComboBoxContainer"/> document person.
    /// </summary>
    public const string PART_EccPerson = "PART_EccPerson";
    /// <summary>
    /// Name of the template part for table viewer of evaluations <see cref="IStorageLocationDirectory_Evaluation"/>.
    /// </summary>
    public const string PART_TblEvaluations = "PART_TblEvaluations";
    /// <summary>
    /// Name of the template part for edit control of evaluations <see cref="IStorageLocationDirectory_Evaluation"/>.
    /// </summary>
    public const string PART_EvalEdit = "PART_EvalEdit";

    private SCEntityComboBoxContainer eccDate;

    /// <summary>
    /// Initializes the class <see cref="SCStorageLocationDirectoryEdit"/>.
		/// </summary>
		static SCStorageLocationDirectoryEdit()
		{
			// Without this override WPF would look up the style for Control rather than for this
			// class, so the theme template with the PART_ elements would never be applied.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
			// The control itself takes no tab stop; focus is forwarded to the date combo box in
			// OnGotKeyboardFocus instead.
			Control.IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
			SCControl.DisableErrorTemplate(ThisClass);
		}

		/// <summary>
		/// Raises the <see cref="System.Windows.UIElement.GotKeyboardFocus"/> event.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			// The event data is dereferenced below, so a null argument is rejected before the base
			// handler runs.
			if(e == null)
			{
				throw new ArgumentNullException(nameof(e));
			}
			base.OnGotKeyboardFocus(e);
			// Only focus landing on the control itself is redirected; focus moving to a child
			// element is left alone, which avoids moving it again on every inner change.
			if(e.NewFocus == this)
			{
				// eccDate is assigned only once the template has been applied, so focus that
				// arrives before that is not forwarded.
				if (eccDate != null)
					eccDate.Focus();
			}
		}

    /// <summary>
    /// The actual applying of the template.
    /// </summary>
    /// <param name="evt">Message id for events.</param>
    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Called from SCOnApplyTemplate rather than OnApplyTemplate, because OnApplyTemplate is
      // overridden to route through SCControl.OnApplyTemplate.
      base.OnApplyTemplate();
      // The save command name is bound one way from this control onto the frame, so a caller sets
      // it here instead of on the template part.
      SCControl.SetSimpleBinding((SCDataEditFrame)GetTemplateChild(PART_DeFrame), SCDataEditFrame.SCAppCmdNameSaveProperty, this, SCAppCmdNameSaveProperty);

      // The file path is bound OneWay and is shown only; edits in the text box are not written
      // back to the view model.
      SCControl.SetBinding((SCTextBox)GetTemplateChild(PART_TbFilePath), TextBox.TextProperty, this, c => c.SCStorageLocationDirectory.FilePath, BindingMode.OneWay);

      // Kept in a field rather than a local because OnGotKeyboardFocus needs it later to forward
      // focus.
      eccDate = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccDate);
      // Every combo box gets a contract name that chooses its entity list; the rule editor uses
      // the same value for each matching property, for example "10400" for kind.
      eccDate.SCControlContractName = "11900";
      eccDate.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentPropDetDateID);

      var eccKind = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccKind);
      eccKind.SCControlContractName = "10400";
      eccKind.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentKindID);

      var eccKeyWord = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccKeyWord);
      eccKeyWord.SCControlContractName = "11700";
      eccKeyWord.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentKeyWordID);

      var eccCategory = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccCategory);
      eccCategory.SCControlContractName = "11500";
      eccCategory.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentCategoryID);

      var eccOrganization = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccOrganization);
      eccOrganization.SCControlContractName = "11200";
      eccOrganization.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentOrganizationID);

      var eccPerson = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccPerson);
      eccPerson.SCControlContractName = "11300";
      eccPerson.SetBindingDataEntry(this, c => c.SCStorageLocationDirectory.DocumentPersonID);

      var eval = (SCEntityTableViewer)GetTemplateChild(PART_TblEvaluations);
      // The list type is set before the list view model is bound below.
      eval.SCListType = 0;
      eval.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_EVALUATIONS;
      SCControl.SetBinding(eval, SCTableViewer.SCListViewModelProperty, this, c => c.SCStorageLocationDirectory.Evaluations);

      // The rule editor follows the table's selected item, so choosing another row replaces the
      // entity the editor shows.
      var evalEdit = (SCStorageLocationDirectoryEvaluationEdit)GetTemplateChild(PART_EvalEdit);
      SCControl.SetBinding(
        evalEdit,
        SCEntityTemplateView<IStorageLocationDirectory_EvaluationViewModel>.SCEntityProperty,
        this,
        c => c.SCStorageLocationDirectory.Evaluations.SelectedItem);
    }

		/// <inheritdoc/>
    public override void OnApplyTemplate()
    {
      // Template application goes through SCControl with the tracer, and the real work happens in
      // SCOnApplyTemplate.
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    /// <summary>
    /// The <see cref="IStorageLocationDirectoryViewModel"/> to be edited.
    /// </summary>
    public IStorageLocationDirectoryViewModel SCStorageLocationDirectory
    {
      get { return (IStorageLocationDirectoryViewModel)GetValue(SCStorageLocationDirectoryProperty); }
      set { SetValue(SCStorageLocationDirectoryProperty, value); }
    }

    /// <summary>
    /// Name of an application Command for saving.
    /// </summary>
    public String SCAppCmdNameSave
    {
      get { return (String)GetValue(SCAppCmdNameSaveProperty); }
      set { SetValue(SCAppCmdNameSaveProperty, value); }
    }

    #region IEntityControl

    /// <inheritdoc />
    /// <value>
    /// <see cref="SCStorageLocationDirectoryProperty"/>
    /// </value>
    public DependencyProperty EntityProperty
    {
      // IEntityControl callers use this property to find where the edited entity is bound.
      get { return SCStorageLocationDirectoryProperty; }
    }

    #endregion
  }
}
