using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Helpers every SC control is built with: the traced template application, bindings from
    /// lambda paths, the typed data context, data templates built in code and the command provider
    /// and view model a view hands down its element tree.
    /// </summary>
    public static class SCControl
    {
        private static readonly Type ThisClass = typeof(SCControl);

        #region Attached properties handed down the element tree

        /// <summary>
        /// Command provider of the view the element belongs to. It is set once on the root control
        /// of a view and inherited by every element below it, so buttons, toolbars and context
        /// menus find their commands by name.
        /// </summary>
        public static readonly DependencyProperty SCAppCmdProviderProperty = DependencyProperty.RegisterAttached(
            "SCAppCmdProvider", typeof(IAppCmdProvider), ThisClass,
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// View model of the view the element belongs to, inherited like the command provider.
        /// </summary>
        public static readonly DependencyProperty SCViewModelProperty = DependencyProperty.RegisterAttached(
            "SCViewModel", typeof(IViewModel), ThisClass,
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static IAppCmdProvider GetSCAppCmdProvider(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            return (IAppCmdProvider)element.GetValue(SCAppCmdProviderProperty);
        }

        public static void SetSCAppCmdProvider(DependencyObject element, IAppCmdProvider value)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            element.SetValue(SCAppCmdProviderProperty, value);
        }

        public static IViewModel GetSCViewModel(DependencyObject element)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            return (IViewModel)element.GetValue(SCViewModelProperty);
        }

        public static void SetSCViewModel(DependencyObject element, IViewModel value)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));
            element.SetValue(SCViewModelProperty, value);
        }

        #endregion

        #region Template application

        /// <summary>
        /// Applies the template of a control inside its own application event, so every binding
        /// and command lookup done by applyTemplate is traced under that event. An exception (a
        /// missing or mistyped template part) is traced and thrown on.
        /// </summary>
        public static void OnApplyTemplate(IAssemblyTracer tracer, FrameworkElement _this, Type thisClass, Action<ApplicationEvent> applyTemplate)
        {
            if (tracer == null) throw new ArgumentNullException(nameof(tracer));
            if (_this == null) throw new ArgumentNullException(nameof(_this));
            if (applyTemplate == null) throw new ArgumentNullException(nameof(applyTemplate));

            Type callingClass = thisClass ?? _this.GetType();
            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent("OnApplyTemplate");
            var method = new TraceMethodRef(_this, callingClass, nameof(OnApplyTemplate));
            Exception resultEx = null;

            tracer.TraceBeginEvent(evt, callingClass);
            tracer.TraceBeginFct(evt, method);
            try
            {
                applyTemplate(evt);
            }
            catch (Exception ex)
            {
                resultEx = ex;
                tracer.TraceException(evt, method, ex);
                throw;
            }
            finally
            {
                tracer.TraceEndFct(evt, method, resultEx);
                tracer.TraceEndEvent(evt, callingClass);
            }
        }

        /// <summary>
        /// Removes the validation error template of a control type: the type is only a container
        /// and its entry fields show their own errors.
        /// </summary>
        public static void DisableErrorTemplate(Type ownerType)
        {
            if (ownerType == null) throw new ArgumentNullException(nameof(ownerType));
            System.Windows.Controls.Validation.ErrorTemplateProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(null));
        }

        /// <summary>
        /// Gives a control the style of T when it has none of its own, so a derived control placed
        /// in a toolbar keeps the look of its base control instead of the toolbar's button style.
        /// </summary>
        public static bool TryInheritStyle<T>(FrameworkElement element) where T : FrameworkElement
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            if (element.ReadLocalValue(FrameworkElement.StyleProperty) is Style localStyle && localStyle.TargetType != null && localStyle.TargetType.IsAssignableFrom(typeof(T)))
            {
                return true;
            }

            if (element.TryFindResource(typeof(T)) is Style style && (style.TargetType == null || style.TargetType.IsInstanceOfType(element)))
            {
                element.Style = style;
                return true;
            }
            return false;
        }

        #endregion

        #region Property change callbacks

        /// <summary>
        /// Forwards a property change to a typed handler of the control, inside a new application
        /// event. Changes of other objects than TControl are ignored.
        /// </summary>
        public static void OnSCPropertyChanged<TControl, TValue>(DependencyObject sender, DependencyPropertyChangedEventArgs args, Action<TControl, ApplicationEvent, TValue, TValue> onChanged)
            where TControl : class
        {
            if (onChanged == null) throw new ArgumentNullException(nameof(onChanged));

            if (sender is TControl control)
            {
                ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent(args.Property?.Name ?? "PropertyChanged");
                onChanged(control, evt, CastValue<TValue>(args.OldValue), CastValue<TValue>(args.NewValue));
            }
        }

        /// <summary>
        /// Forwards a property change to a typed handler that needs no application event.
        /// </summary>
        public static void OnSCPropertyChanged<TControl, TValue>(DependencyObject sender, DependencyPropertyChangedEventArgs args, Action<TControl, TValue, TValue> onChanged)
            where TControl : class
        {
            if (onChanged == null) throw new ArgumentNullException(nameof(onChanged));

            if (sender is TControl control)
            {
                onChanged(control, CastValue<TValue>(args.OldValue), CastValue<TValue>(args.NewValue));
            }
        }

        private static TValue CastValue<TValue>(object value)
        {
            return value is TValue typed ? typed : default;
        }

        #endregion

        #region Typed data context

        /// <summary>
        /// Registers the SCDataContext property of a control that works on a view model of type
        /// TViewModel.
        /// </summary>
        public static DependencyProperty RegisterSCDataContextProperty<TControl, TViewModel>()
            where TControl : DependencyObject
        {
            return DependencyProperty.Register("SCDataContext", typeof(TViewModel), typeof(TControl));
        }

        /// <summary>
        /// Registers the SCDataContext property with a handler called whenever the view model
        /// changes.
        /// </summary>
        public static DependencyProperty RegisterSCDataContextProperty<TControl, TViewModel>(Action<TControl, ApplicationEvent, TViewModel, TViewModel> onChanged)
            where TControl : DependencyObject
        {
            if (onChanged == null) throw new ArgumentNullException(nameof(onChanged));

            return DependencyProperty.Register("SCDataContext", typeof(TViewModel), typeof(TControl),
                new FrameworkPropertyMetadata
                {
                    PropertyChangedCallback = (sender, args) => OnSCPropertyChanged(sender, args, onChanged)
                });
        }

        /// <summary>
        /// Lets SCDataContext follow the DataContext of the control, unless SCDataContext is set or
        /// bound already (a container or a template that sets the view model directly wins). A
        /// DataContext of another type gives null.
        /// </summary>
        public static void InitSCDataContextProperty<TViewModel>(IControlWithTypedDataContext<TViewModel> control)
        {
            if (control == null) throw new ArgumentNullException(nameof(control));

            var element = control as FrameworkElement;
            if (element == null)
            {
                return;
            }

            DependencyProperty dp = BindingPathBuilder.FindDependencyProperty(element.GetType(), nameof(IControlWithTypedDataContext<TViewModel>.SCDataContext));
            if (dp == null)
            {
                return;
            }

            if (element.ReadLocalValue(dp) != DependencyProperty.UnsetValue || BindingOperations.IsDataBound(element, dp))
            {
                return;
            }

            var binding = new Binding(nameof(FrameworkElement.DataContext))
            {
                RelativeSource = RelativeSource.Self,
                Mode = BindingMode.OneWay,
                Converter = new DelegateValueConverter(v => v is TViewModel ? v : null)
            };
            BindingOperations.SetBinding(element, dp, binding);
        }

        #endregion

        #region Bindings

        /// <summary>
        /// Builds a binding to the property path selected by the lambda, with dataContext as its
        /// source. A lambda rooted at a captured object (this) takes that object as the source.
        /// </summary>
        public static Binding CreateBinding<TSource, TValue>(TSource dataContext, Expression<Func<TSource, TValue>> propertySelector, BindingMode bindingMode = BindingMode.Default)
        {
            if (propertySelector == null) throw new ArgumentNullException(nameof(propertySelector));

            var binding = BindingPathBuilder.CreateBinding(dataContext, propertySelector);
            binding.Mode = bindingMode;
            return binding;
        }

        /// <summary>
        /// Binds targetProperty of the target to the path selected by the lambda.
        /// </summary>
        public static BindingExpressionBase SetBinding<TSource, TValue>(DependencyObject dependencyObject, DependencyProperty targetProperty, TSource dataContext, Expression<Func<TSource, TValue>> propertySelector, BindingMode bindingMode = BindingMode.Default)
        {
            if (dependencyObject == null) throw new ArgumentNullException(nameof(dependencyObject));
            if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));

            return BindingOperations.SetBinding(dependencyObject, targetProperty, CreateBinding(dataContext, propertySelector, bindingMode));
        }

        /// <summary>
        /// Binds targetProperty of the target to a property path given as text.
        /// </summary>
        public static BindingExpressionBase SetBinding(DependencyObject dependencyObject, DependencyProperty targetProperty, object dataContext, string path, BindingMode bindingMode = BindingMode.Default)
        {
            if (dependencyObject == null) throw new ArgumentNullException(nameof(dependencyObject));
            if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));

            var binding = new Binding(path ?? string.Empty) { Source = dataContext, Mode = bindingMode };
            return BindingOperations.SetBinding(dependencyObject, targetProperty, binding);
        }

        /// <summary>
        /// Binds one dependency property to another one of a second object.
        /// </summary>
        public static BindingExpressionBase SetSimpleBinding(DependencyObject target, DependencyProperty targetProperty, DependencyObject source, DependencyProperty sourceProperty, BindingMode bindingMode = BindingMode.Default)
        {
            if (target == null) throw new ArgumentNullException(nameof(target));
            if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));
            if (sourceProperty == null) throw new ArgumentNullException(nameof(sourceProperty));

            var binding = new Binding { Path = new PropertyPath("(0)", sourceProperty), Source = source, Mode = bindingMode };
            return BindingOperations.SetBinding(target, targetProperty, binding);
        }

        /// <summary>
        /// Binds targetProperty to the converted value of the path. While the path has no value
        /// (null on the way or a null value) the target keeps its default; the converter is only
        /// called with real values.
        /// </summary>
        public static BindingExpressionBase SetBindingWithConversion<TSource, TIn, TOut>(DependencyObject dependencyObject, DependencyProperty targetProperty, TSource dataContext, Expression<Func<TSource, TIn>> propertySelector, Func<TIn, TOut> convertFromSource)
        {
            if (convertFromSource == null) throw new ArgumentNullException(nameof(convertFromSource));

            var binding = CreateBinding(dataContext, propertySelector, BindingMode.OneWay);
            binding.Converter = new DelegateValueConverter(v => v is TIn typed ? convertFromSource(typed) : DependencyProperty.UnsetValue);
            return BindingOperations.SetBinding(dependencyObject ?? throw new ArgumentNullException(nameof(dependencyObject)), targetProperty, binding);
        }

        /// <summary>
        /// Like SetBindingWithConversion, but the converter also decides what a missing value
        /// means: null (or the default of a value type) is passed on, and the same result is used
        /// while the path cannot be resolved at all.
        /// </summary>
        public static BindingExpressionBase SetBindingWithConversionAllowArgumentNull<TSource, TIn, TOut>(DependencyObject dependencyObject, DependencyProperty targetProperty, TSource dataContext, Expression<Func<TSource, TIn>> propertySelector, Func<TIn, TOut> convertFromSource)
        {
            if (convertFromSource == null) throw new ArgumentNullException(nameof(convertFromSource));

            var binding = CreateBinding(dataContext, propertySelector, BindingMode.OneWay);
            binding.Converter = new DelegateValueConverter(v => convertFromSource(v is TIn typed ? typed : default));
            binding.FallbackValue = convertFromSource(default);
            return BindingOperations.SetBinding(dependencyObject ?? throw new ArgumentNullException(nameof(dependencyObject)), targetProperty, binding);
        }

        /// <summary>
        /// Binds the command descriptor property of a control to the command whose name the name
        /// property holds, looked up in the command provider the control inherits. The descriptor
        /// follows a change of the name as well as a change of the provider.
        /// </summary>
        public static BindingExpressionBase SetBindingCommandDesc(DependencyObject target, DependencyProperty descriptorProperty, DependencyProperty commandNameProperty)
        {
            if (target == null) throw new ArgumentNullException(nameof(target));
            if (descriptorProperty == null) throw new ArgumentNullException(nameof(descriptorProperty));
            if (commandNameProperty == null) throw new ArgumentNullException(nameof(commandNameProperty));

            var binding = new MultiBinding
            {
                Mode = BindingMode.OneWay,
                Converter = new DelegateMultiValueConverter(values =>
                {
                    var provider = values[0] as IAppCmdProvider;
                    var name = values[1] as string;
                    if (provider == null || string.IsNullOrEmpty(name))
                    {
                        return null;
                    }
                    return provider.GetCommand(name);
                })
            };
            binding.Bindings.Add(new Binding { Path = new PropertyPath("(0)", SCAppCmdProviderProperty), Source = target });
            binding.Bindings.Add(new Binding { Path = new PropertyPath("(0)", commandNameProperty), Source = target });
            return BindingOperations.SetBinding(target, descriptorProperty, binding);
        }

        /// <summary>
        /// Binds a view model property of a control to the view model its view hands down.
        /// </summary>
        public static BindingExpressionBase SetBindingViewModel(DependencyObject target, DependencyProperty viewModelProperty)
        {
            if (target == null) throw new ArgumentNullException(nameof(target));
            if (viewModelProperty == null) throw new ArgumentNullException(nameof(viewModelProperty));

            var binding = new Binding { Path = new PropertyPath("(0)", SCViewModelProperty), Source = target, Mode = BindingMode.OneWay };
            return BindingOperations.SetBinding(target, viewModelProperty, binding);
        }

        #endregion

        #region Data templates

        /// <summary>
        /// Data template showing one control of type TControl per item.
        /// </summary>
        public static DataTemplate CreateDataTemplate<TControl>() where TControl : FrameworkElement
        {
            return CreateDataTemplate<TControl>(Array.Empty<IPropertyBindingDefinition>());
        }

        /// <summary>
        /// Data template showing one control of type TControl per item, with the given properties
        /// of the control bound to the item or set to fixed values.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter")]
        public static DataTemplate CreateDataTemplate<TControl>(params IPropertyBindingDefinition[] propertyBindingDefinitions) where TControl : FrameworkElement
        {
            var factory = new FrameworkElementFactory(typeof(TControl));
            if (propertyBindingDefinitions != null)
            {
                foreach (var definition in propertyBindingDefinitions)
                {
                    definition?.Apply(factory);
                }
            }

            var template = new DataTemplate { VisualTree = factory };
            template.Seal();
            return template;
        }

        #endregion
    }
}
