/*
 * Shows a value through its descriptor in a templated control. The typed subclass looks the value
 * up in its value map, and SCUpdateView writes the translated name, the icon key and the tool tip
 * into the PART_Icon and PART_Text template parts. A change of the value or of SCViewMode, and
 * each application of the template, runs SCUpdateView again, so the parts follow both. Before the
 * template is applied, only the tool tip is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Composition;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows a value by its descriptor: the icon and the name, or only one of them as SCViewMode
    /// says. The typed views (SCValueDescriptorView&lt;T&gt;) supply the descriptor of the value.
    /// </summary>
    public abstract class SCValueDescriptorView : Control
    {
        /// <summary>
        /// Names the template parts; a template that lacks one simply leaves that part unfilled.
        /// </summary>
        public const string PART_Icon = "PART_Icon";
        public const string PART_Text = "PART_Text";

        private static readonly Type ThisClass = typeof(SCValueDescriptorView);

        public static readonly DependencyProperty SCViewModeProperty = DependencyProperty.Register(
            "SCViewMode", typeof(IconTextViewMode), ThisClass,
            new FrameworkPropertyMetadata
            {
                DefaultValue = IconTextViewMode.ICONTEXT,
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCValueDescriptorView, IconTextViewMode>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateView())
            });

        /// <summary>
        /// Null until the template is applied, or when the template has no such part; SCUpdateView
        /// checks before use.
        /// </summary>
        private SCStandardIconImage icon;
        private TextBlock text;

        static SCValueDescriptorView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The view is not a tab stop, so Tab skips it.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public IconTextViewMode SCViewMode
        {
            get { return (IconTextViewMode)GetValue(SCViewModeProperty); }
            set { SetValue(SCViewModeProperty, value); }
        }

        /// <summary>
        /// The descriptor of the current value; null shows nothing.
        /// </summary>
        protected abstract IGenericDescriptor SCGetDescriptor();

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // A part of another type throws InvalidCastException here, while a missing part leaves
            // the field null.
            icon = (SCStandardIconImage)GetTemplateChild(PART_Icon);
            text = (TextBlock)GetTemplateChild(PART_Text);
            // Refreshes at once, because the value or mode may have changed before the parts
            // existed.
            SCUpdateView();
        }

        public sealed override void OnApplyTemplate()
        {
            // Sealed and routed through SCControl.OnApplyTemplate with the tracer, so subclasses
            // extend SCOnApplyTemplate instead.
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        /// <summary>
        /// Shows the descriptor of the current value in the template parts.
        /// </summary>
        protected void SCUpdateView()
        {
            IGenericDescriptor descriptor = SCGetDescriptor();
            // A null descriptor or name gives an empty string, which clears the text part.
            string name = descriptor?.Name?.GetMessageText(UIData.Translator) ?? string.Empty;
            IconTextViewMode mode = SCViewMode;

            if (icon != null)
            {
                icon.SCIconResourceKey = descriptor?.IconKey;
                // Every mode except TextOnly shows the icon; the text below is hidden only in Icon
                // mode.
                icon.Visibility = mode == IconTextViewMode.TextOnly ? Visibility.Collapsed : Visibility.Visible;
            }
            if (text != null)
            {
                text.Text = name;
                text.Visibility = mode == IconTextViewMode.Icon ? Visibility.Collapsed : Visibility.Visible;
            }
            // A description is the tip in every mode. Without one, Icon mode shows the name as the
            // tip, since its text is hidden, and the other modes show no tip.
            ToolTip = descriptor?.Description?.GetMessageText(UIData.Translator) ?? (mode == IconTextViewMode.Icon ? name : null);
        }
    }

    /// <summary>
    /// Shows a value of type T by the descriptor its value map has for it.
    /// </summary>
    public class SCValueDescriptorView<T> : SCValueDescriptorView
    {
        private static readonly Type ThisClass = typeof(SCValueDescriptorView<T>);

        public static readonly DependencyProperty SCValueProperty = DependencyProperty.Register(
            "SCValue", typeof(T), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCValueDescriptorView<T>, T>(sender, args,
                    (c, oldValue, newValue) => c.SCUpdateView())
            });

        /// <summary>
        /// Set once in the constructor and never null.
        /// </summary>
        private readonly ValueDescriptorMap<T> map;

        public SCValueDescriptorView(ValueDescriptorMap<T> map)
        {
            this.map = map ?? throw new ArgumentNullException(nameof(map));
        }

        public T SCValue
        {
            get { return (T)GetValue(SCValueProperty); }
            set { SetValue(SCValueProperty, value); }
        }

        protected override IGenericDescriptor SCGetDescriptor()
        {
            // Looked up again on every SCUpdateView, so the descriptor always matches the current
            // SCValue.
            return map.GetDescriptorByValue(SCValue);
        }
    }
}
