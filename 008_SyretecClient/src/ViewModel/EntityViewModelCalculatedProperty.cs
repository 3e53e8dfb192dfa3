using System;
using System.Collections.Generic;
using Syretec.General.Info;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// What an entity view model needs of its calculated properties: to tell them that one of its
    /// properties has changed.
    /// </summary>
    internal interface IEntityViewModelCalculatedProperty
    {
        /// <summary>
        /// Recalculates the value if it reads the property of the given name, and tells of the
        /// change of the value.
        /// </summary>
        void OnSourcePropertyChanged(string propertyName);
    }

    /// <summary>
    /// A property of an entity view model whose value is calculated from other properties of the
    /// same view model, e.g. the plain text of a formatted description. The value is calculated on
    /// first read and again whenever a property it reads changes.
    /// </summary>
    /// <typeparam name="TIViewModel">Interface of the view model the calculation reads.</typeparam>
    /// <typeparam name="TResult">Type of the calculated value.</typeparam>
    public class EntityViewModelCalculatedProperty<TIViewModel, TResult> : IEntityViewModelCalculatedProperty
    {
        private readonly TIViewModel viewModel;
        private readonly string name;
        private readonly ExpressionInfo<TIViewModel, TResult> calcInfo;
        private readonly Action<string> notifyPropertyChanged;

        private bool isCalculated;
        private TResult result;

        internal EntityViewModelCalculatedProperty(TIViewModel viewModel, string name, ExpressionInfo<TIViewModel, TResult> calcInfo, Action<string> notifyPropertyChanged)
        {
            this.viewModel = viewModel;
            this.name = name ?? throw new ArgumentNullException(nameof(name));
            this.calcInfo = calcInfo ?? throw new ArgumentNullException(nameof(calcInfo));
            this.notifyPropertyChanged = notifyPropertyChanged;
        }

        /// <summary>
        /// Name of the calculated property.
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// The current value.
        /// </summary>
        public TResult Result
        {
            get
            {
                if (!this.isCalculated)
                {
                    this.result = this.calcInfo.Calculate(this.viewModel);
                    this.isCalculated = true;
                }
                return this.result;
            }
        }

        void IEntityViewModelCalculatedProperty.OnSourcePropertyChanged(string propertyName)
        {
            // The own name is skipped, so telling of this property's change does not recalculate it.
            if (propertyName == this.name || !this.calcInfo.DependsOnProperty(propertyName))
            {
                return;
            }

            TResult newResult = this.calcInfo.Calculate(this.viewModel);
            bool changed = !this.isCalculated || !EqualityComparer<TResult>.Default.Equals(this.result, newResult);
            this.result = newResult;
            this.isCalculated = true;
            if (changed)
            {
                this.notifyPropertyChanged?.Invoke(this.name);
            }
        }
    }
}
