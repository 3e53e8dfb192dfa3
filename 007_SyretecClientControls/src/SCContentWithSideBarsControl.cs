/*
 * Declares a content control with two more content slots, a left and a right one, and a visibility
 * flag for each, all as dependency properties so they can be bound, styled or animated. The
 * control has no layout code of its own: its static constructor points it at a default style keyed
 * by its own type, so any arrangement of the three contents comes from that style's template.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Content with a side bar on the left and one on the right (e.g. a tree and the view of its
    /// selected item); each side bar can be hidden.
    /// </summary>
    public class SCContentWithSideBarsControl : ContentControl
    {
        private static readonly Type ThisClass = typeof(SCContentWithSideBarsControl);

        public static readonly DependencyProperty SCLeftContentProperty = DependencyProperty.Register(
            nameof(SCLeftContent), typeof(object), ThisClass);

        public static readonly DependencyProperty SCRightContentProperty = DependencyProperty.Register(
            nameof(SCRightContent), typeof(object), ThisClass);

        /// <summary>
        /// Both visibility flags default to true, so a side bar shows until a binding or setter
        /// turns it off.
        /// </summary>
        public static readonly DependencyProperty SCLeftIsVisibleProperty = DependencyProperty.Register(
            nameof(SCLeftIsVisible), typeof(bool), ThisClass, new FrameworkPropertyMetadata { DefaultValue = true });

        public static readonly DependencyProperty SCRightIsVisibleProperty = DependencyProperty.Register(
            nameof(SCRightIsVisible), typeof(bool), ThisClass, new FrameworkPropertyMetadata { DefaultValue = true });

        static SCContentWithSideBarsControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            // The control is not a tab stop, so keyboard focus passes through it to the elements
            // inside its contents.
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public object SCLeftContent
        {
            get { return GetValue(SCLeftContentProperty); }
            set { SetValue(SCLeftContentProperty, value); }
        }

        public object SCRightContent
        {
            get { return GetValue(SCRightContentProperty); }
            set { SetValue(SCRightContentProperty, value); }
        }

        public bool SCLeftIsVisible
        {
            get { return (bool)GetValue(SCLeftIsVisibleProperty); }
            set { SetValue(SCLeftIsVisibleProperty, value); }
        }

        public bool SCRightIsVisible
        {
            get { return (bool)GetValue(SCRightIsVisibleProperty); }
            set { SetValue(SCRightIsVisibleProperty, value); }
        }
    }
}
