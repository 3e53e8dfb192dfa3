using Syretec.Client;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
  /// <summary>
  /// Editing control of <see cref="IStorageLocationDirectory_EvaluationViewModel"/>,
  /// supporting the view model <see cref="IStorageLocationDirectory_EvaluationViewModel"/>.
  /// </summary>
  public class SCStorageLocationDirectoryEvaluationEdit : SCEntityTemplateView<IStorageLocationDirectory_EvaluationViewModel>
  {
    /// <summary>
    /// Built once and shared by all instances; the template hosts the NotEmpty editor control.
    /// </summary>
    private static readonly DataTemplate dataTemplateEdit = CreateDataTemplate<SCStorageLocationDirectoryEvaluationEditNotEmpty>();

    /// <summary>
    /// The template is recomputed from SCEntity and its ID; the ID is read straight from c.SCEntity
    /// when the selector is called.
    /// </summary>
    private static readonly GenericPropertyBinder<SCStorageLocationDirectoryEvaluationEdit, DataTemplate> binderTemplate = 
      new GenericPropertyBinder<SCStorageLocationDirectoryEvaluationEdit, DataTemplate>(c => SelectDataTempalte(c.SCEntity, c.SCEntity.ID));

    /// <summary>
    /// Initializes a new instance of the <see cref="SCStorageLocationDirectoryEvaluationEdit"/> class.
    /// </summary>
    public SCStorageLocationDirectoryEvaluationEdit() : 
			base(binderTemplate)
		{
		}

		/// <summary>
		/// A missing entity and an entity with ID 0 both get the empty template, so only rules that
		/// already have an ID are editable here.
		/// </summary>
		private static DataTemplate SelectDataTempalte(IStorageLocationDirectory_EvaluationViewModel entity, long id)
		{
			if (entity == null)
			{
				return dataTemplateEmpty;
			}
			// An ID of 0 is handled like having no entity and shows the empty template.
			if(id == 0)
			{
        return dataTemplateEmpty;
			}
			else
			{
				return dataTemplateEdit;
			}
		}
	}

	/// <summary>
	/// Control contains an entity <see cref="IStorageLocationDirectory_EvaluationViewModel"/> as a dependency property named entity.
	/// </summary>
	public class SCStorageLocationDirectoryEvaluationEditNotEmpty : Control, IEntityControlStandard<IStorageLocationDirectory_EvaluationViewModel>
	{
		private static readonly Type ThisClass = typeof(SCStorageLocationDirectoryEvaluationEditNotEmpty);

    /// <summary>
    /// Register the <see cref="SCEntity"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
      nameof(SCEntity),
      typeof(IStorageLocationDirectory_EvaluationViewModel),
      ThisClass);

    /// <summary>
    /// Name of the template part for combo box of expression.
    /// </summary>
    public const string PART_Expression = "PART_Expression";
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
    /// Initializes the class <see cref="SCStorageLocationDirectoryEvaluationEditNotEmpty"/>.
    /// </summary>
    static SCStorageLocationDirectoryEvaluationEditNotEmpty()
    {
      // This points style lookup at this type so that its own template, with the PART_ names
      // above, is applied.
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
      SCControl.DisableErrorTemplate(ThisClass);
    }

    /// <summary>
    /// The actual applying of the template.
    /// </summary>
    /// <param name="evt">Message id for events.</param>
    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Bindings are attached to the template parts; GetTemplateChild returns null when a part is
      // missing, which would throw at the first use below.
      base.OnApplyTemplate();

      // PART_Expression is cast to SCTextBox, so the template must supply a text box under that
      // name even though its summary describes a combo box.
      var erExpression = (SCTextBox)GetTemplateChild(PART_Expression);
      // Only the expression binding receives the event id; the combo box bindings below do not
      // take it.
      erExpression.SCSetBindingDataEntry(evt, this, c => c.SCEntity.Expression);

      var eccKind = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccKind);
      // These contract names match those on the folder editor, so a rule uses the same entity
      // lists as the folder defaults.
      eccKind.SCControlContractName = "10400";
      eccKind.SetBindingDataEntry(this, c => c.SCEntity.DocumentKindID);

      var eccKeyWord = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccKeyWord);
      eccKeyWord.SCControlContractName = "11700";
      eccKeyWord.SetBindingDataEntry(this, c => c.SCEntity.DocumentKeyWordID);

      var eccCategory = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccCategory);
      eccCategory.SCControlContractName = "11500";
      eccCategory.SetBindingDataEntry(this, c => c.SCEntity.DocumentCategoryID);

      var eccOrganization = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccOrganization);
      eccOrganization.SCControlContractName = "11200";
      eccOrganization.SetBindingDataEntry(this, c => c.SCEntity.DocumentOrganizationID);

      var eccPerson = (SCEntityComboBoxContainer)GetTemplateChild(PART_EccPerson);
      eccPerson.SCControlContractName = "11300";
      eccPerson.SetBindingDataEntry(this, c => c.SCEntity.DocumentPersonID);
    }

    /// <inheritdoc />
    public sealed override void OnApplyTemplate()
    {
      // Sealed, so derived controls customise template handling through SCOnApplyTemplate instead.
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    /// <inheritdoc />
    /// <value>
    /// Entity model bound to this control.
    /// </value>
    public IStorageLocationDirectory_EvaluationViewModel SCEntity
    {
      get { return (IStorageLocationDirectory_EvaluationViewModel)GetValue(SCEntityProperty); }
      set { SetValue(SCEntityProperty, value); }
    }
  }
}
