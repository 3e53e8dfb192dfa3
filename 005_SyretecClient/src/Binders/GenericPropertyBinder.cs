using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Data;
using Expression = System.Linq.Expressions.Expression;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// Binds a control property to a value computed by an expression over a source object, for
    /// example <c>vm =&gt; vm.FirstName + " " + vm.LastName</c>. Every member chain the expression
    /// reads from the source becomes a binding path, so the value is computed again whenever a
    /// property on one of those paths reports a change.
    /// </summary>
    /// <typeparam name="TSource">Type of the source object</typeparam>
    /// <typeparam name="TValue">Type of the computed value</typeparam>
    public class GenericPropertyBinder<TSource, TValue> : IGenericPropertyBinder
    {
        private readonly Func<TSource, TValue> compiled;
        private readonly IReadOnlyList<string> paths;

        public GenericPropertyBinder(Expression<Func<TSource, TValue>> expression)
        {
            if (expression == null)
                throw new ArgumentNullException(nameof(expression));

            compiled = expression.Compile();
            paths = PathCollector.Collect(expression);
        }

        /// <summary>
        /// The member paths, relative to the source, the value depends on.
        /// </summary>
        public IReadOnlyList<string> Paths => paths;

        /// <summary>
        /// Computes the value; a null member on the way gives the default value instead of an
        /// exception, as a binding to a missing value would.
        /// </summary>
        public TValue GetValue(TSource source)
        {
            if (source == null)
                return default;

            try
            {
                return compiled(source);
            }
            catch (NullReferenceException)
            {
                return default;
            }
        }

        object IGenericPropertyBinder.GetValue(object source)
            => source is TSource typed ? GetValue(typed) : null;

        public void SetBinding(DependencyObject target, DependencyProperty targetProperty, TSource source)
            => SetBinding(target, targetProperty, (object)source);

        public void SetBinding(DependencyObject target, DependencyProperty targetProperty, object source)
        {
            if (target == null)
                throw new ArgumentNullException(nameof(target));
            if (targetProperty == null)
                throw new ArgumentNullException(nameof(targetProperty));

            var binding = new MultiBinding
            {
                Mode = BindingMode.OneWay,
                Converter = new ValueConverter(this, source),
            };

            // The source itself is always a part, so a value that reads no property is still
            // computed once.
            binding.Bindings.Add(new Binding { Source = source, Mode = BindingMode.OneWay });
            foreach (string path in paths)
                binding.Bindings.Add(new Binding(path) { Source = source, Mode = BindingMode.OneWay });

            BindingOperations.SetBinding(target, targetProperty, binding);
        }

        /// <summary>
        /// Recomputes the value from the source whenever one of the bound paths changes; the
        /// values of the paths only serve as change triggers.
        /// </summary>
        private sealed class ValueConverter : IMultiValueConverter
        {
            private readonly GenericPropertyBinder<TSource, TValue> binder;
            private readonly object source;

            public ValueConverter(GenericPropertyBinder<TSource, TValue> binder, object source)
            {
                this.binder = binder;
                this.source = source;
            }

            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
                => source is TSource typed ? binder.GetValue(typed) : DependencyProperty.UnsetValue;

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
                => throw new NotSupportedException("A computed value cannot be written back.");
        }
    }

    /// <summary>
    /// Finds the member chains an expression reads from its parameter and writes them as binding
    /// paths ("Document.Kind.Name").
    /// </summary>
    internal static class PathCollector
    {
        public static IReadOnlyList<string> Collect(LambdaExpression expression)
        {
            var visitor = new Visitor(expression.Parameters[0]);
            visitor.Visit(expression.Body);
            return visitor.Paths.Distinct(StringComparer.Ordinal).ToList();
        }

        private sealed class Visitor : ExpressionVisitor
        {
            private readonly ParameterExpression parameter;

            public Visitor(ParameterExpression parameter)
            {
                this.parameter = parameter;
            }

            public List<string> Paths { get; } = new List<string>();

            protected override Expression VisitMember(MemberExpression node)
            {
                string path = GetPath(node);
                if (path != null)
                {
                    Paths.Add(path);
                    return node;
                }
                return base.VisitMember(node);
            }

            /// <summary>
            /// The dotted path of a member chain that starts at the parameter; null for a chain
            /// that starts elsewhere, such as at a constant.
            /// </summary>
            private string GetPath(MemberExpression node)
            {
                var names = new Stack<string>();
                Expression current = node;
                while (current is MemberExpression member)
                {
                    names.Push(member.Member.Name);
                    current = member.Expression;
                }
                while (current is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.TypeAs))
                    current = unary.Operand;

                return current == parameter ? string.Join(".", names) : null;
            }
        }
    }
}
