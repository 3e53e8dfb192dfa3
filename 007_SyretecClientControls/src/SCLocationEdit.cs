/*
 * Edit control for an address. On template application, it fetches a relation type combo and five
 * text boxes by part name. Each part goes, in fixed order, to a protected virtual bind hook:
 * combo, street, house number, postal code, city, country. Every hook is empty here, so a subclass
 * must override them to create any bindings. A part of the wrong type makes its cast throw, while
 * a missing part reaches its hook as null.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
  public class SCLocationEdit : System.Windows.Controls.Control
  {
    private static readonly Type ThisClass;

    /// <summary>
    /// These names must match the part names in the control template.
    /// </summary>
    public const string PART_ComboRelationType = "PART_ComboRelationType";
    public const string PART_TxtStreet = "PART_TxtStreet";
    public const string PART_TxtHouseNumber = "PART_TxtHouseNumber";
    public const string PART_TxtPostalCode = "PART_TxtPostalCode";
    public const string PART_TxtCity = "PART_TxtCity";
    public const string PART_TxtCountry = "PART_TxtCountry";

    static SCLocationEdit()
    {
      ThisClass = typeof(SCLocationEdit);

      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));

      SCControl.DisableErrorTemplate(ThisClass);
    }


    /// <summary>
    /// Hook for binding the relation type combo.
    /// </summary>
    protected virtual void SCBindComboRelationType(ApplicationEvent evt, SCEntityComboBoxContainer comboRelationType)
    {
    }

    /// <summary>
    /// Empty by default; overrides receive null when the template lacks the street part.
    /// </summary>
    protected virtual void SCBindTextStreet(ApplicationEvent evt, SCTextBox txtStreet)
    {
      
    }

    protected virtual void SCBindTextHouseNumber(ApplicationEvent evt, SCTextBox txtHouseNumber)
    {

    }

    protected virtual void SCBindTextPostalCode(ApplicationEvent evt, SCTextBox txtPostalCode)
    {

    }

    protected virtual void SCBindTextCity(ApplicationEvent evt, SCTextBox txtCity)
    {

    }

    protected virtual void SCBindTextCountry(ApplicationEvent evt, SCTextBox txtCountry)
    {

    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      // Calls Control.OnApplyTemplate directly, because the sealed override would recurse.
      base.OnApplyTemplate();

      // A null result from GetTemplateChild casts to null and is passed on to the hook unchanged.
      var comboRelationType = (SCEntityComboBoxContainer)GetTemplateChild(PART_ComboRelationType);
      SCBindComboRelationType(evt, comboRelationType);

      var txtStreet = (SCTextBox)GetTemplateChild(PART_TxtStreet);
      SCBindTextStreet(evt, txtStreet);

      var txtHouseNumber = (SCTextBox)GetTemplateChild(PART_TxtHouseNumber);
      SCBindTextHouseNumber(evt, txtHouseNumber);

      var txtPostalCode = (SCTextBox)GetTemplateChild(PART_TxtPostalCode);
      SCBindTextPostalCode(evt, txtPostalCode);

      var txtCity = (SCTextBox)GetTemplateChild(PART_TxtCity);
      SCBindTextCity(evt, txtCity);

      var txtCountry = (SCTextBox)GetTemplateChild(PART_TxtCountry);
      SCBindTextCountry(evt, txtCountry);
    }


    /// <summary>
    /// Sealed, so subclasses hook in through SCOnApplyTemplate or the per-part bind methods.
    /// </summary>
    public sealed override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }
  }
}
