/*
 * Binds a date-filter template to the DateFilterViewModel held in SCFilter. When the template is
 * applied, radio buttons for relative versus absolute mode and for each preset period are bound
 * two-way to matching boolean flags. A text box and a combo box edit a count of time units, and
 * two date pickers edit the absolute range. Subclasses only change the style key, so each of their
 * templates must carry parts with these names.
 */
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    public partial class SCDateFilterBase : Control
    {
        private static readonly Type ThisClass = typeof(SCDateFilterBase);

        public static readonly DependencyProperty SCFilterProperty = DependencyProperty.Register("SCFilter", typeof(ViewModels.DateFilterViewModel), ThisClass);
        public ViewModels.DateFilterViewModel SCFilter
        {
            get { return (ViewModels.DateFilterViewModel)GetValue(SCFilterProperty); }
            set { SetValue(SCFilterProperty, value); }
        }

        /// <summary>
        /// Names the template parts looked up when the template is applied, and a template element
        /// is found only if its name matches exactly.
        /// </summary>
        public const string PART_RbRelative = "PART_RbRelative";
        public const string PART_GrpRelative = "PART_GrpRelative";
        public const string PART_RbToday = "PART_RbToday";
        public const string PART_RbThisWeek = "PART_RbThisWeek";
        public const string PART_RbThisMonth = "PART_RbThisMonth";
        public const string PART_RbThisYear = "PART_RbThisYear";
        public const string PART_RbYesterday = "PART_RbYesterday";
        public const string PART_RbLastWeek = "PART_RbLastWeek";
        public const string PART_RbLastMonth = "PART_RbLastMonth";
        public const string PART_RbLastYear = "PART_RbLastYear";
        public const string PART_RbNumDays = "PART_RbNumDays";
        public const string PART_TbNumTimeUnits = "PART_TbNumTimeUnits";
        public const string PART_CbTimeUnit = "PART_CbTimeUnit";
        public const string PART_RbAbsolute = "PART_RbAbsolute";
        public const string PART_GrpAbsolute = "PART_GrpAbsolute";
        public const string PART_DateFrom = "PART_DateFrom";
        public const string PART_DateTo = "PART_DateTo";

        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            // The sealed OnApplyTemplate never calls the base, so this call is the only place
            // Control's own template handling runs.
            base.OnApplyTemplate();

            // CheckBox.IsCheckedProperty is the IsChecked property inherited from ToggleButton, so
            // it also works for radio buttons, and TwoWay lets a click write the flag back to
            // SCFilter.
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbRelative), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsRelative, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbAbsolute), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsAbsolute, BindingMode.TwoWay);

            // Each preset period has its own boolean flag on SCFilter, and every one is bound
            // two-way in the same way.
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbToday), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsToday, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbThisWeek), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsThisWeek, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbThisMonth), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsThisMonth, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbThisYear), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsThisYear, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbYesterday), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsYesterday, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbLastWeek), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsLastWeek, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbLastMonth), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsLastMonth, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbLastYear), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsLastYear, BindingMode.TwoWay);

            // PART_RbNumDays toggles IsRelativeTimeUnits, the mode whose count and unit are edited
            // by the next two parts.
            SCControl.SetBinding(this.GetTemplateChild<Syretec.Client.DefaultStyleControls.DRABETRORadioButton>(PART_RbNumDays), CheckBox.IsCheckedProperty, this, c => c.SCFilter.IsRelativeTimeUnits, BindingMode.TwoWay);

            {
                // Built by hand because the count needs NullableIntConverter between text and
                // RelativeTimeUnits. PropertyChanged also pushes each keystroke to the source,
                // instead of waiting for the TextBox default of losing focus.
                var tb = this.GetTemplateChild<SCTextBox>(PART_TbNumTimeUnits);
                var b = SCControl.CreateBinding(this, c => c.SCFilter.RelativeTimeUnits);
                b.Converter = new Converters.NullableIntConverter();
                b.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                b.Mode = BindingMode.TwoWay;
                tb.SetBinding(SCTextBox.TextProperty, b);
            }

            // The unit chosen here pairs with the count above, and SCValueProperty is written back
            // two-way.
            SCControl.SetBinding(this.GetTemplateChild<SCTimeUnitTypeComboBox>(PART_CbTimeUnit), SCTimeUnitTypeComboBox.SCValueProperty, this, c => c.SCFilter.TimeUnit, BindingMode.TwoWay);

            // The absolute range is bound through SCBindDataEntry instead of a plain binding, for
            // DateFrom and DateTo alike.
            this.GetTemplateChild<SCDatePicker>(PART_DateFrom).SCBindDataEntry(this, c => c.SCFilter.DateFrom);
            this.GetTemplateChild<SCDatePicker>(PART_DateTo).SCBindDataEntry(this, c => c.SCFilter.DateTo);
        }
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
