using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessages;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Base of every command. The values a command works on are dependency properties, bound to
    /// paths of the view model through <see cref="AddPropertyBinder"/>. Whether the command can be
    /// executed is worked out by <see cref="GetIsAvailable"/> and worked out again whenever a path
    /// named in <see cref="AddCanBeExecutedDependencies"/> changes. A run asks
    /// <see cref="ConfirmCommandExecution"/> first, then runs <see cref="ExecuteCommandAsync"/>;
    /// its outcome is left in <see cref="SCMessage"/>: the done message after success, the message
    /// of the failure after a failure.
    /// </summary>
    public abstract class AppCmdBase : DependencyObject, IAppCmd, INonVisualElement, INotifyPropertyChanged
    {
        private static readonly System.Type ThisClass = typeof(AppCmdBase);

        private readonly IViewModel viewModel;
        private readonly IAppCmdData commandData;
        private readonly bool isAvailableByDefault;

        private PathCollector<AppCmdBase> pathCollector;
        private bool isInitialized;
        private bool isDisposed;

        /// <param name="viewModel">View model the command belongs to; the paths of the bindings start
        /// at it unless another source is given.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="isAvailableByDefault">Whether the command is available as long as no
        /// condition of a derived command says otherwise.</param>
        protected AppCmdBase(IViewModel viewModel, IAppCmdData commandData, bool isAvailableByDefault = true)
        {
            this.viewModel = viewModel;
            this.commandData = commandData ?? throw new ArgumentNullException(nameof(commandData));
            this.isAvailableByDefault = isAvailableByDefault;
        }

        #region Properties

        public string Name => commandData.ActionId;

        public IAppCmdData CommandData => commandData;

        /// <summary>
        /// The view model the command belongs to.
        /// </summary>
        public IViewModel SCViewModel => viewModel;

        private static readonly DependencyPropertyKey SCCanBeExecutedPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(SCCanBeExecuted), typeof(bool), ThisClass, new PropertyMetadata(false));

        public static readonly DependencyProperty SCCanBeExecutedProperty = SCCanBeExecutedPropertyKey.DependencyProperty;

        public bool SCCanBeExecuted
        {
            get
            {
                EnsureInitialized();
                return (bool)GetValue(SCCanBeExecutedProperty);
            }
        }

        private static readonly DependencyPropertyKey SCIsExecutingPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(SCIsExecuting), typeof(bool), ThisClass, new PropertyMetadata(false));

        public static readonly DependencyProperty SCIsExecutingProperty = SCIsExecutingPropertyKey.DependencyProperty;

        public bool SCIsExecuting => (bool)GetValue(SCIsExecutingProperty);

        private static readonly DependencyPropertyKey SCMessagePropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(SCMessage), typeof(UserMessage), ThisClass, new PropertyMetadata(null));

        public static readonly DependencyProperty SCMessageProperty = SCMessagePropertyKey.DependencyProperty;

        public UserMessage SCMessage => (UserMessage)GetValue(SCMessageProperty);

        private static readonly DependencyPropertyKey SCHasFailedPropertyKey =
            DependencyProperty.RegisterReadOnly(nameof(SCHasFailed), typeof(bool), ThisClass, new PropertyMetadata(false));

        public static readonly DependencyProperty SCHasFailedProperty = SCHasFailedPropertyKey.DependencyProperty;

        public bool SCHasFailed => (bool)GetValue(SCHasFailedProperty);

        public static readonly DependencyProperty SCIsEnabledProperty =
            DependencyProperty.Register(nameof(SCIsEnabled), typeof(bool), ThisClass,
                new PropertyMetadata(true, (d, e) => ((AppCmdBase)d).OnIsEnabledChanged()));

        /// <summary>
        /// While false the command cannot be executed, whatever else it finds; a view binds it to
        /// a condition of the view model, e.g. the state of the entity.
        /// </summary>
        public bool SCIsEnabled
        {
            get { return (bool)GetValue(SCIsEnabledProperty); }
            set { SetValue(SCIsEnabledProperty, value); }
        }

        protected bool IsDisposed => isDisposed;

        #endregion

        #region Events

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Raised for every change of a dependency property of the command.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after every run, with its outcome.
        /// </summary>
        public event EventHandler<AppCmdExecutedEventArgs> Executed;

        /// <summary>
        /// Raised when a command asks the view that shows it to close, e.g. after a successful save
        /// whose view closes on success.
        /// </summary>
        public event EventHandler<AppCmdEventArgs> CloseViewRequested;

        #endregion

        #region Overridables

        /// <summary>
        /// Runs once, before the command is first asked whether it can be executed; derived
        /// commands set up bindings here that need the fully built command.
        /// </summary>
        protected virtual void SCInitInternal(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Names the paths whose changes can change whether the command is available.
        /// </summary>
        protected virtual void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
        }

        /// <summary>
        /// Whether the command is available with the current values.
        /// </summary>
        protected virtual bool GetIsAvailable()
        {
            return isAvailableByDefault;
        }

        /// <summary>
        /// Asked before every run; a command that needs the consent of the user asks for it here.
        /// </summary>
        protected virtual bool ConfirmCommandExecution()
        {
            return true;
        }

        /// <summary>
        /// The work of the command. A failure is thrown; a <see cref="UserMessageException"/> brings
        /// the message the user is shown.
        /// </summary>
        protected abstract Task ExecuteCommandAsync(ApplicationEvent evt);

        /// <summary>
        /// Runs after <see cref="ExecuteCommandAsync"/> has succeeded.
        /// </summary>
        protected virtual Task OnExecutionSucceededAsync(ApplicationEvent evt)
        {
            return Task.CompletedTask;
        }

        #endregion

        #region Execution

        public async Task<bool> ExecuteAsync(ApplicationEvent evt)
        {
            if (evt == null)
                throw new ArgumentNullException(nameof(evt));

            EnsureInitialized();
            UpdateCanBeExecuted();
            if (!(bool)GetValue(SCCanBeExecutedProperty))
                return false;

            if (!ConfirmCommandExecution())
                return false;

            var method = new TraceMethodRef(this, ThisClass, nameof(ExecuteAsync));
            Exception resultEx = null;
            bool succeeded = false;
            UserMessage message;

            SetValue(SCIsExecutingPropertyKey, true);
            SetValue(SCHasFailedPropertyKey, false);
            SetValue(SCMessagePropertyKey, commandData.CmdDoingIt);
            UpdateCanBeExecuted();

            Tracer.Instance.TraceBeginFct(evt, method);
            try
            {
                await ExecuteCommandAsync(evt).ConfigureAwait(true);
                await OnExecutionSucceededAsync(evt).ConfigureAwait(true);
                succeeded = true;
                message = GetDoneMessage();
            }
            catch (Exception ex)
            {
                resultEx = ex;
                Tracer.Instance.TraceException(evt, method, ex);
                message = GetUserMessage(ex);
            }
            finally
            {
                Tracer.Instance.TraceEndFct(evt, method, resultEx);
            }

            SetValue(SCMessagePropertyKey, message);
            SetValue(SCHasFailedPropertyKey, !succeeded);
            SetValue(SCIsExecutingPropertyKey, false);
            UpdateCanBeExecuted();

            Executed?.Invoke(this, new AppCmdExecutedEventArgs(evt, succeeded, message));
            return succeeded;
        }

        /// <summary>
        /// Message shown after a successful run.
        /// </summary>
        protected virtual UserMessage GetDoneMessage()
        {
            return commandData.CmdDone;
        }

        /// <summary>
        /// The message a failure brings, or a general error naming the exception.
        /// </summary>
        protected static UserMessage GetUserMessage(Exception ex)
        {
            return AppCmdMessages.FromFailure(ex);
        }

        /// <summary>
        /// Asks the view that shows the command to close.
        /// </summary>
        protected void RequestCloseView(ApplicationEvent evt)
        {
            CloseViewRequested?.Invoke(this, new AppCmdEventArgs(evt));
        }

        #endregion

        #region ICommand

        public bool CanExecute(object parameter)
        {
            return SCCanBeExecuted;
        }

        /// <summary>
        /// Runs the command for a button or menu entry, under an event of its own; the outcome is
        /// left in <see cref="SCMessage"/>.
        /// </summary>
        public async void Execute(object parameter)
        {
            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent(Name);
            Tracer.Instance.TraceBeginEvent(evt, GetType());
            try
            {
                await ExecuteAsync(evt).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                // ExecuteAsync catches the failures of the command itself; this is the last guard
                // of a method nobody awaits.
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(Execute)), ex);
            }
            finally
            {
                Tracer.Instance.TraceEndEvent(evt, GetType());
            }
        }

        #endregion

        #region Availability

        /// <summary>
        /// Works out anew whether the command can be executed, and tells the listeners of a change.
        /// </summary>
        protected void UpdateCanBeExecuted()
        {
            bool canBeExecuted = false;
            if (!isDisposed && !SCIsExecuting && SCIsEnabled)
            {
                try
                {
                    canBeExecuted = GetIsAvailable();
                }
                catch (Exception ex)
                {
                    // A value that is not there yet makes the command unavailable, not the view
                    // fail.
                    Tracer.Instance.TraceException(new TraceMethodRef(this, ThisClass, nameof(UpdateCanBeExecuted)), ex);
                }
            }

            if ((bool)GetValue(SCCanBeExecutedProperty) != canBeExecuted)
            {
                SetValue(SCCanBeExecutedPropertyKey, canBeExecuted);
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnIsEnabledChanged()
        {
            // Before the first question whether it can be executed the command works nothing out.
            if (isInitialized)
                UpdateCanBeExecuted();
        }

        private void EnsureInitialized()
        {
            if (isInitialized || isDisposed)
                return;

            isInitialized = true;
            ApplicationEvent evt = Tracer.Instance.GenericEvent;
            SCInitInternal(evt);

            pathCollector = new PathCollector<AppCmdBase>(this, UpdateCanBeExecuted);
            AddCanBeExecutedDependencies(pathCollector);
            UpdateCanBeExecuted();
        }

        #endregion

        #region Bindings

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(e.Property.Name));
        }

        /// <summary>
        /// Binds a property of the command to a path of the source; without a path the property
        /// takes the source itself.
        /// </summary>
        protected void AddPropertyBinder(DependencyProperty property, object source, string sourcePath)
        {
            if (property == null)
                throw new ArgumentNullException(nameof(property));

            if (source == null)
            {
                // Nothing to follow; the value stays as it is until set directly.
                return;
            }

            var binding = string.IsNullOrEmpty(sourcePath)
                ? new Binding { Source = source, Mode = BindingMode.OneWay }
                : new Binding(sourcePath) { Source = source, Mode = BindingMode.OneWay };

            BindingOperations.SetBinding(this, property, binding);
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (isDisposed)
                return;

            isDisposed = true;
            if (disposing)
            {
                pathCollector?.Dispose();
                pathCollector = null;
                BindingOperations.ClearAllBindings(this);
            }
        }

        #endregion

        public override string ToString()
        {
            return Name;
        }
    }
}
