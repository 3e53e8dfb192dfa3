using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Calls back whenever one of some properties of an object changes, e.g. the item count of a
    /// table a view model needs to know. Dependency properties and properties of objects that
    /// notify their changes are watched. A new subscription ends the former one.
    /// </summary>
    public class PropertyChangeNotifier
    {
        private readonly List<Action> unsubscribers = new List<Action>();

        /// <summary>
        /// Watches the selected properties of the source and calls onChange for every change, and
        /// once right away so the receiver starts with the current values.
        /// </summary>
        public void SubscribePropertyChanges<TSource>(TSource source, Action onChange, params Expression<Func<TSource, object>>[] propertySelectors)
            where TSource : class
        {
            if (onChange == null) throw new ArgumentNullException(nameof(onChange));

            Unsubscribe();
            if (source == null)
            {
                return;
            }

            var names = new HashSet<string>(StringComparer.Ordinal);
            foreach (var selector in propertySelectors ?? Array.Empty<Expression<Func<TSource, object>>>())
            {
                if (!(BindingPathBuilder.StripConvert(selector?.Body) is MemberExpression member))
                {
                    throw new ArgumentException("The selector does not name a property: " + selector, nameof(propertySelectors));
                }

                string name = member.Member.Name;
                DependencyProperty dp = BindingPathBuilder.FindDependencyProperty(source.GetType(), name);
                if (dp != null)
                {
                    var descriptor = DependencyPropertyDescriptor.FromProperty(dp, source.GetType());
                    EventHandler handler = (sender, args) => onChange();
                    descriptor.AddValueChanged(source, handler);
                    unsubscribers.Add(() => descriptor.RemoveValueChanged(source, handler));
                }
                else
                {
                    names.Add(name);
                }
            }

            if (names.Count > 0 && source is INotifyPropertyChanged notifying)
            {
                PropertyChangedEventHandler handler = (sender, args) =>
                {
                    if (string.IsNullOrEmpty(args.PropertyName) || names.Contains(args.PropertyName))
                    {
                        onChange();
                    }
                };
                notifying.PropertyChanged += handler;
                unsubscribers.Add(() => notifying.PropertyChanged -= handler);
            }

            onChange();
        }

        /// <summary>
        /// Stops watching.
        /// </summary>
        public void Unsubscribe()
        {
            foreach (var unsubscribe in unsubscribers)
            {
                unsubscribe();
            }
            unsubscribers.Clear();
        }
    }
}
