/*
 * Read-only address display bound to SCLocation. Two static GenericPropertyBinder instances
 * compute combined texts: street with house number, and postal code with city. Country is bound
 * one-way directly. Each template application attaches the bindings to the three template text
 * boxes.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Type = System.Type;

namespace Syretec.Client.Controls
{
  public class SCLocationView : System.Windows.Controls.Control
  {
    private static Type ThisClass;

    public const string PART_TxtStreet = "PART_TxtStreet";
    public const string PART_TxtCity = "PART_TxtCity";
    public const string PART_TxtCountry = "PART_TxtCountry";

    public static readonly DependencyProperty SCLocationProperty;

    /// <summary>
    /// The field initializer runs before the static constructor body, while binderCity is assigned
    /// inside it after the property registration.
    /// </summary>
    private static readonly GenericPropertyBinder<SCLocationView, string> binderStreet =
      new GenericPropertyBinder<SCLocationView, string>(vm => GetStreet(vm.SCLocation.Street, vm.SCLocation.HouseNumber));

    private static readonly GenericPropertyBinder<SCLocationView, string> binderCity;

    static SCLocationView()
    {
      ThisClass = typeof(SCLocationView);

      SCLocationProperty = DependencyProperty.Register("SCLocation", typeof(ILocationViewModel), ThisClass);
      binderCity = new GenericPropertyBinder<SCLocationView, string>(vm => GetCity(vm.SCLocation.PostalCode, vm.SCLocation.City));

      DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
    }

    /// <summary>
    /// Empty or null house number returns street as is; "Main St" and "5" give "Main St 5", and a
    /// null street with "5" gives " 5".
    /// </summary>
    private static string GetStreet(string street, string houseNumber)
    {
      if (string.IsNullOrEmpty(houseNumber))
      {
        return street;
      }

      return street + " " + houseNumber;
    }

    /// <summary>
    /// "12345" and "Town" give "12345 Town"; an empty or null postal code returns city unchanged.
    /// </summary>
    private static string GetCity(string postalCode, string city)
    {
      if (string.IsNullOrEmpty(postalCode))
      {
        return city;
      }

      return postalCode + " " + city;
    }

    protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
    {
      base.OnApplyTemplate();

      var txtStreet = (SCTextBox)GetTemplateChild(PART_TxtStreet);
      binderStreet.SetBinding(txtStreet, TextBox.TextProperty, this);

      var txtCity = (SCTextBox)GetTemplateChild(PART_TxtCity);
      binderCity.SetBinding(txtCity, TextBox.TextProperty, this);

      var txtCountry = (SCTextBox)GetTemplateChild(PART_TxtCountry);
      // OneWay: edits in the country box never write back to the location.
      SCControl.SetBinding(txtCountry, TextBox.TextProperty, this, c => c.SCLocation.Country, BindingMode.OneWay);
    }

    public override void OnApplyTemplate()
    {
      SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
    }

    public ILocationViewModel SCLocation
    {
      get { return (ILocationViewModel)GetValue(SCLocationProperty); }
      set { SetValue(SCLocationProperty, value); }
    }
  }
}
