using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Extension forms of the SCControl binding helpers and a typed template part lookup.
    /// </summary>
    public static class SCBindingExtensions
    {
        /// <summary>
        /// The part named name of the template of control, as <typeparamref name="T"/>; null when the
        /// template has no such part (or it is of another type).
        /// </summary>
        public static T GetTemplateChild<T>(this FrameworkElement control, string name) where T : class
        {
            if (control is Control c && c.Template != null)
            {
                return c.Template.FindName(name, c) as T;
            }
            return null;
        }

        public static BindingExpressionBase SetBinding<TSource, TValue>(this DependencyObject target, DependencyProperty targetProperty,
            TSource sender, Expression<Func<TSource, TValue>> path, BindingMode mode = BindingMode.Default)
        {
            return SCControl.SetBinding(target, targetProperty, sender, path, mode);
        }

        public static BindingExpressionBase SetBindingWithConversion<TSource, TIn, TOut>(this DependencyObject target, DependencyProperty targetProperty,
            TSource sender, Expression<Func<TSource, TIn>> path, Func<TIn, TOut> convert)
        {
            return SCControl.SetBindingWithConversion(target, targetProperty, sender, path, convert);
        }

        public static BindingExpressionBase SetBindingWithConversionAllowArgumentNull<TSource, TIn, TOut>(this DependencyObject target, DependencyProperty targetProperty,
            TSource sender, Expression<Func<TSource, TIn>> path, Func<TIn, TOut> convert)
        {
            return SCControl.SetBindingWithConversionAllowArgumentNull(target, targetProperty, sender, path, convert);
        }
    }
}
