using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Data;

using Expression = System.Linq.Expressions.Expression;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// Turns the lambdas the controls write their bindings with (c => c.SCEntity.Name) into WPF
    /// bindings: the members of the lambda become the property path, its parameter or the object
    /// it is rooted at (this) becomes the source.
    /// </summary>
    internal static class BindingPathBuilder
    {
        /// <summary>
        /// Builds a binding to the member chain of the lambda. A lambda rooted at its parameter
        /// takes dataContext as the source; a lambda rooted at a captured object takes that object.
        /// </summary>
        public static Binding CreateBinding(object dataContext, LambdaExpression selector)
        {
            if (selector == null) throw new ArgumentNullException(nameof(selector));

            object source = GetChain(selector.Body, dataContext, out List<MemberInfo> chain);
            return new Binding { Source = source, Path = CreatePropertyPath(source?.GetType(), chain) };
        }

        /// <summary>
        /// Builds a binding to the member chain of the lambda relative to the data context of the
        /// bound element (no source), as item templates need it.
        /// </summary>
        public static Binding CreateRelativeBinding(LambdaExpression selector)
        {
            if (selector == null) throw new ArgumentNullException(nameof(selector));

            GetChain(selector.Body, null, out List<MemberInfo> chain);
            return new Binding { Path = CreatePropertyPath(null, chain) };
        }

        /// <summary>
        /// The dependency property behind a member: the public static field "NameProperty" of the
        /// type or one of its base types. Null if the member is a plain CLR property.
        /// </summary>
        public static DependencyProperty FindDependencyProperty(Type type, string name)
        {
            if (type == null || string.IsNullOrEmpty(name) || !typeof(DependencyObject).IsAssignableFrom(type))
            {
                return null;
            }

            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (field != null && typeof(DependencyProperty).IsAssignableFrom(field.FieldType))
                {
                    return (DependencyProperty)field.GetValue(null);
                }
            }
            return null;
        }

        /// <summary>
        /// The dependency property a lambda selects on a control (c => c.SCEntity), found through
        /// the name of the selected member.
        /// </summary>
        public static DependencyProperty GetDependencyProperty(Type controlType, LambdaExpression selector)
        {
            if (selector == null) throw new ArgumentNullException(nameof(selector));

            Expression body = StripConvert(selector.Body);
            if (!(body is MemberExpression member))
            {
                throw new ArgumentException("The expression does not select a property: " + selector, nameof(selector));
            }

            DependencyProperty dp = FindDependencyProperty(controlType, member.Member.Name);
            if (dp == null)
            {
                throw new ArgumentException($"{controlType?.Name}.{member.Member.Name} is not a dependency property.", nameof(selector));
            }
            return dp;
        }

        /// <summary>
        /// Builds the property path of a member chain. Members of dependency objects are given as
        /// their dependency property (so changes are seen), all others as property infos (so
        /// interface properties and explicit implementations work).
        /// </summary>
        public static PropertyPath CreatePropertyPath(Type sourceType, IList<MemberInfo> chain)
        {
            if (chain == null || chain.Count == 0)
            {
                return new PropertyPath(string.Empty);
            }

            var parameters = new object[chain.Count];
            var path = new StringBuilder();
            for (int i = 0; i < chain.Count; i++)
            {
                MemberInfo member = chain[i];
                Type lookupType = (i == 0 && sourceType != null) ? sourceType : member.DeclaringType;

                object accessor = FindDependencyProperty(lookupType, member.Name);
                if (accessor == null)
                {
                    accessor = member as PropertyInfo
                        ?? throw new ArgumentException($"Only properties can be bound, {member.DeclaringType?.Name}.{member.Name} is a {member.MemberType}.");
                }

                parameters[i] = accessor;
                if (i > 0)
                {
                    path.Append('.');
                }
                path.Append('(').Append(i).Append(')');
            }
            return new PropertyPath(path.ToString(), parameters);
        }

        internal static Expression StripConvert(Expression expression)
        {
            while (expression != null && (expression.NodeType == ExpressionType.Convert || expression.NodeType == ExpressionType.ConvertChecked || expression.NodeType == ExpressionType.TypeAs))
            {
                expression = ((UnaryExpression)expression).Operand;
            }
            return expression;
        }

        /// <summary>
        /// Splits a member access into its root object and the chain of members read from it.
        /// Leading fields read from a captured object are evaluated, since a binding can only
        /// follow properties.
        /// </summary>
        private static object GetChain(Expression body, object dataContext, out List<MemberInfo> chain)
        {
            chain = new List<MemberInfo>();
            object source = dataContext;

            Expression node = StripConvert(body);
            while (true)
            {
                node = StripConvert(node);
                if (node is MemberExpression member)
                {
                    chain.Insert(0, member.Member);
                    if (member.Expression == null)
                    {
                        // A static member: the chain starts at no object.
                        source = null;
                        break;
                    }
                    node = member.Expression;
                }
                else if (node is ParameterExpression)
                {
                    source = dataContext;
                    break;
                }
                else if (node is ConstantExpression constant)
                {
                    source = constant.Value;
                    break;
                }
                else
                {
                    throw new ArgumentException("The expression is not a property path: " + body, nameof(body));
                }
            }

            // Captured locals and static members are read once; the path starts behind them.
            while (chain.Count > 0 && (chain[0] is FieldInfo || (source == null && IsStatic(chain[0]))))
            {
                source = GetValue(chain[0], source);
                chain.RemoveAt(0);
            }
            return source;
        }

        private static bool IsStatic(MemberInfo member)
        {
            return member switch
            {
                FieldInfo f => f.IsStatic,
                PropertyInfo p => p.GetGetMethod(true)?.IsStatic == true,
                _ => false
            };
        }

        private static object GetValue(MemberInfo member, object instance)
        {
            return member switch
            {
                FieldInfo f => f.GetValue(instance),
                PropertyInfo p => p.GetValue(instance),
                _ => null
            };
        }
    }
}
