using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Syretec.Client.Controls;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Base of every view model. It raises PropertyChanged for the properties it is told of, and
    /// keeps the child view models added to it, so that initializing and closing a view model
    /// also initializes and closes its children.
    /// </summary>
    public abstract class ViewModel : IViewModel, IDisposable
    {
        private static readonly Type ThisClass = typeof(ViewModel);

        /// <summary>
        /// Children in the order they were added; they are initialized in that order and closed in
        /// the reverse one.
        /// </summary>
        private readonly List<IViewModel> childViewModels = new List<IViewModel>();

        private bool isInitialized;
        private bool isClosed;
        private ViewModelChangeMode userChangeMode;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True once Initialize has run; stays true after Close.
        /// </summary>
        public bool IsInitialized
        {
            get { return this.isInitialized; }
        }

        /// <summary>
        /// What the user is doing with the data of the view: viewing it (None), editing it or
        /// entering new data. The view/edit controls bind it both ways and show the view or the
        /// entry form; the commands that start editing or creating set it.
        /// </summary>
        public ViewModelChangeMode UserChangeMode
        {
            get { return this.userChangeMode; }
            set { this.SetPropertyValue(ref this.userChangeMode, value); }
        }

        /// <summary>
        /// The licence notice of the program, the same for every view model.
        /// </summary>
        public LicenseData LicenseData
        {
            get { return LicenseData.Instance; }
        }

        /// <summary>
        /// Runs InitializeData, initializes the children added so far and then calls
        /// OnInitialized. Children added during InitializeData are initialized right after it.
        /// </summary>
        public void Initialize(ApplicationEvent evt)
        {
            if (this.isInitialized)
            {
                return;
            }

            this.InitializeData(evt);
            this.isInitialized = true;

            // A child added while an earlier one initializes is appended and reached by the index.
            for (int i = 0; i < this.childViewModels.Count; i++)
            {
                this.childViewModels[i].Initialize(evt);
            }

            this.OnInitialized(evt);
            this.OnPropertyChanged(nameof(this.IsInitialized));
        }

        /// <summary>
        /// Closes the children, last added first, and then calls CloseData. Only an initialized
        /// view model is closed, and only once.
        /// </summary>
        public void Close(ApplicationEvent evt)
        {
            if (!this.isInitialized || this.isClosed)
            {
                return;
            }

            this.isClosed = true;
            for (int i = this.childViewModels.Count - 1; i >= 0; i--)
            {
                try
                {
                    this.childViewModels[i].Close(evt);
                }
                catch (Exception ex)
                {
                    // One child failing to close must not keep the others open.
                    Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(Close)), ex);
                }
            }

            this.CloseData(evt);
        }

        /// <summary>
        /// Closes the view model, as Close does, when its view is done with it.
        /// </summary>
        public void Dispose()
        {
            this.Close(Tracer.Instance.GenericEvent);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Adds a child view model. If this view model is already initialized the child is
        /// initialized at once, otherwise when this view model is. A child added twice is kept
        /// once.
        /// </summary>
        protected void AddChild(ApplicationEvent evt, IViewModel child)
        {
            if (child == null)
            {
                throw new ArgumentNullException(nameof(child));
            }
            if (this.childViewModels.Contains(child))
            {
                return;
            }

            this.childViewModels.Add(child);
            if (this.isInitialized)
            {
                child.Initialize(evt);
            }
        }

        /// <summary>
        /// Builds the data of the view model; runs once, before the children are initialized.
        /// </summary>
        protected virtual void InitializeData(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Runs once after the view model and all its children are initialized.
        /// </summary>
        protected virtual void OnInitialized(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Releases what InitializeData set up; runs once, after the children are closed.
        /// </summary>
        protected virtual void CloseData(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Tells the listeners that the property of the given name has changed; an empty name
        /// means all properties.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Tells the listeners that the property selected by the expression has changed, for
        /// example <c>OnPropertyChanged(this, vm =&gt; vm.Name)</c>.
        /// </summary>
        protected void OnPropertyChanged<TViewModel, TProperty>(TViewModel viewModel, Expression<Func<TViewModel, TProperty>> propertySelector)
        {
            if (propertySelector == null)
            {
                throw new ArgumentNullException(nameof(propertySelector));
            }

            Expression body = propertySelector.Body;
            // A value type property selected as object comes wrapped in a conversion.
            if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            {
                body = unary.Operand;
            }
            if (body is not MemberExpression member)
            {
                throw new ArgumentException("Der Ausdruck wählt keine Property aus: " + propertySelector, nameof(propertySelector));
            }

            this.OnPropertyChanged(member.Member.Name);
        }

        /// <summary>
        /// Stores the value and tells of the change if it differs from the stored one.
        /// </summary>
        /// <returns>True if the value changed.</returns>
        protected bool SetPropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            this.OnPropertyChanged(propertyName);
            return true;
        }
    }
}
