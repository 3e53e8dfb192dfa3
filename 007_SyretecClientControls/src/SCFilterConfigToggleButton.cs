/*
 * Builds, in its constructor, a popup placed below the button that holds a bold title above a new
 * TPopupChild, and ties the popup's IsOpen two way to IsChecked. Each change of SCTitle is
 * translated through UIData.Translator into the title text. Template application goes through
 * SCControl.OnApplyTemplate into the virtual SCOnApplyTemplate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Syretec.Client.Composition;
using Syretec.Client.Resources;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Toggle that opens the configuration of a filter in a popup below it: checking the button
    /// opens the popup, closing the popup unchecks it. The popup shows SCTitle above the
    /// configuration control SCPopupChild.
    /// </summary>
    public class SCFilterConfigToggleButton<TPopupChild> : SCSimpleImageToggleButton where TPopupChild : FrameworkElement, new()
    {
        private static readonly Type ThisClass = typeof(SCFilterConfigToggleButton<TPopupChild>);

        /// <summary>
        /// A null title empties the text; the text is set only when SCTitle changes, so it keeps
        /// the translation made at that moment.
        /// </summary>
        public static readonly DependencyProperty SCTitleProperty = DependencyProperty.Register(
            nameof(SCTitle), typeof(UserMessage), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCFilterConfigToggleButton<TPopupChild>, UserMessage>(sender, args,
                    (c, oldValue, newValue) => c.titleText.Text = newValue?.GetMessageText(UIData.Translator) ?? string.Empty)
            });

        private readonly Popup popup;
        private readonly TextBlock titleText;

        public SCFilterConfigToggleButton()
        {
            SCIconResourceKey = StandardIconKeys.FilterConfigure;
            // Must be created before the panel is built, since the panel adds it below the title.
            SCPopupChild = new TPopupChild();

            titleText = new TextBlock { FontWeight = FontWeights.Bold, Margin = new Thickness(0, 0, 0, 4) };
            // LastChildFill lets the configuration control, added last, fill the space under the
            // title docked at the top.
            var panel = new DockPanel { LastChildFill = true, Margin = new Thickness(4) };
            DockPanel.SetDock(titleText, Dock.Top);
            panel.Children.Add(titleText);
            panel.Children.Add(SCPopupChild);

            // StaysOpen false closes the popup on a click outside it; through the two-way binding
            // below, that unchecks the button.
            popup = new Popup
            {
                Child = new Border
                {
                    Child = panel,
                    BorderThickness = new Thickness(1),
                    BorderBrush = SystemColors.ActiveBorderBrush,
                    Background = SystemColors.WindowBrush
                },
                PlacementTarget = this,
                Placement = PlacementMode.Bottom,
                StaysOpen = false
            };
            // Two way: checking the button opens the popup, and any closing of the popup sets
            // IsChecked back to false.
            popup.SetBinding(Popup.IsOpenProperty, new Binding(nameof(IsChecked)) { Source = this, Mode = BindingMode.TwoWay });
        }

        /// <summary>
        /// The configuration control shown in the popup.
        /// </summary>
        public TPopupChild SCPopupChild { get; }

        public UserMessage SCTitle
        {
            get { return (UserMessage)GetValue(SCTitleProperty); }
            set { SetValue(SCTitleProperty, value); }
        }

        /// <summary>
        /// Override point for derived controls; base.OnApplyTemplate calls the base class's
        /// implementation, not the sealed override below, so it does not loop back through
        /// SCControl.OnApplyTemplate.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Sealed so that derived controls extend template handling only through SCOnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }
    }
}
