using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Watches property paths, such as "SCEntity.CommunicationChannels", and calls back whenever a
    /// value along one of them changes. Each step of a path is watched on the object it starts
    /// from: dependency properties through their descriptor, other properties through
    /// INotifyPropertyChanged. When a step changes, the steps behind it are watched anew on the
    /// new objects. A last step "*" stands for any property of the object before it.
    /// </summary>
    /// <typeparam name="TOwner">Type of the object the collector belongs to; paths given without a
    /// source start at it.</typeparam>
    public sealed class PathCollector<TOwner> : IDisposable
        where TOwner : class
    {
        private readonly TOwner owner;
        private readonly Action onChanged;
        private readonly List<PathWatcher> watchers = new List<PathWatcher>();
        private bool isDisposed;

        public PathCollector(TOwner owner, Action onChanged)
        {
            this.owner = owner ?? throw new ArgumentNullException(nameof(owner));
            this.onChanged = onChanged ?? throw new ArgumentNullException(nameof(onChanged));
        }

        /// <summary>
        /// Watches a path that starts at the owner.
        /// </summary>
        /// <returns>The collector, so further paths can follow.</returns>
        public PathCollector<TOwner> AddPath(string path)
        {
            return AddPath(owner, path);
        }

        /// <summary>
        /// Watches the path the selector describes, starting at the source.
        /// </summary>
        public PathCollector<TOwner> AddPath<TSource>(TSource source, Expression<Func<TSource, object>> pathSelector)
            where TSource : class
        {
            return AddPath(source, Syretec.General.Info.TypeInfo.GetMemberPath(pathSelector));
        }

        /// <summary>
        /// Watches the path the selector describes, starting at the owner.
        /// </summary>
        public PathCollector<TOwner> AddPath<TSource>(Expression<Func<TSource, object>> pathSelector)
            where TSource : class, TOwner
        {
            return AddPath(owner, Syretec.General.Info.TypeInfo.GetMemberPath(pathSelector));
        }

        /// <summary>
        /// Watches a path that starts at the source.
        /// </summary>
        public PathCollector<TOwner> AddPath(object source, string path)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            if (isDisposed)
                throw new ObjectDisposedException(nameof(PathCollector<TOwner>));

            watchers.Add(new PathWatcher(source, path.Split('.'), onChanged));
            return this;
        }

        /// <summary>
        /// Number of paths watched.
        /// </summary>
        public int Count => watchers.Count;

        public void Dispose()
        {
            if (isDisposed)
                return;

            isDisposed = true;
            foreach (PathWatcher watcher in watchers)
                watcher.Dispose();
            watchers.Clear();
        }

        /// <summary>
        /// Watches one path. Level i watches step i on the object reached by the steps before it.
        /// </summary>
        private sealed class PathWatcher : IDisposable
        {
            private const string AnyProperty = "*";

            private readonly string[] steps;
            private readonly Action onChanged;
            private readonly Action[] unsubscribers;

            public PathWatcher(object source, string[] steps, Action onChanged)
            {
                this.steps = steps;
                this.onChanged = onChanged;
                unsubscribers = new Action[steps.Length];
                Subscribe(0, source);
            }

            /// <summary>
            /// Watches the steps from the given level on, starting at the given object.
            /// </summary>
            private void Subscribe(int level, object source)
            {
                for (int i = level; i < steps.Length; i++)
                {
                    if (source == null)
                        return;

                    unsubscribers[i] = Watch(i, source);
                    source = GetValue(source, steps[i]);
                }
            }

            private void Unsubscribe(int level)
            {
                for (int i = level; i < unsubscribers.Length; i++)
                {
                    unsubscribers[i]?.Invoke();
                    unsubscribers[i] = null;
                }
            }

            private Action Watch(int level, object source)
            {
                string name = steps[level];
                bool anyProperty = name == AnyProperty;

                if (!anyProperty && source is DependencyObject dependencyObject)
                {
                    DependencyPropertyDescriptor descriptor = DependencyPropertyDescriptor.FromName(name, source.GetType(), source.GetType());
                    if (descriptor != null)
                    {
                        EventHandler handler = (s, e) => OnStepChanged(level, source);
                        descriptor.AddValueChanged(dependencyObject, handler);
                        return () => descriptor.RemoveValueChanged(dependencyObject, handler);
                    }
                }

                if (source is INotifyPropertyChanged notifier)
                {
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (anyProperty || string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                            OnStepChanged(level, source);
                    };
                    notifier.PropertyChanged += handler;
                    return () => notifier.PropertyChanged -= handler;
                }

                return null;
            }

            private void OnStepChanged(int level, object source)
            {
                // The objects behind the changed step may be others now.
                Unsubscribe(level + 1);
                Subscribe(level + 1, GetValue(source, steps[level]));
                onChanged();
            }

            private static object GetValue(object source, string name)
            {
                if (name == AnyProperty)
                    return null;

                PropertyInfo property = source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || property.GetIndexParameters().Length > 0)
                    return null;

                try
                {
                    return property.GetValue(source);
                }
                catch (TargetInvocationException)
                {
                    // A property that cannot be read now ends the path here.
                    return null;
                }
            }

            public void Dispose()
            {
                Unsubscribe(0);
            }
        }
    }
}
