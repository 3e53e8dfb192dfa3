using System.ComponentModel;
using Syretec.Client.ViewModel;

namespace Syretec.Client
{
    /// <summary>
    /// One part of the filter of a list, such as a date range or the chosen organizations. A part
    /// filters only while it is active and the user has defined it; otherwise every item passes.
    /// Whether it is defined is worked out anew after every change of its properties.
    /// </summary>
    public abstract class FilterConfigViewModelBase : ViewModel.ViewModel
    {
        private bool isActive = true;
        private bool isFilterDefined;

        protected FilterConfigViewModelBase()
        {
            PropertyChanged += FilterConfig_PropertyChanged;
        }

        /// <summary>
        /// Whether the part takes part in filtering.
        /// </summary>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                if (SetPropertyValue(ref isActive, value))
                    OnPropertyChanged(nameof(IsFilterDefinedAndActive));
            }
        }

        /// <summary>
        /// Whether the user has defined something to filter by.
        /// </summary>
        public bool IsFilterDefined => isFilterDefined;

        /// <summary>
        /// Whether the part filters the items.
        /// </summary>
        public bool IsFilterDefinedAndActive => isActive && isFilterDefined;

        /// <summary>
        /// Whether the item is shown as far as this part is concerned.
        /// </summary>
        public abstract bool ItemPassesFilter(object item);

        /// <summary>
        /// Whether the current settings define something to filter by.
        /// </summary>
        protected abstract bool CalculateIsFilterDefined();

        /// <summary>
        /// Works out anew whether the part is defined.
        /// </summary>
        protected void UpdateIsFilterDefined()
        {
            bool newValue = CalculateIsFilterDefined();
            if (newValue == isFilterDefined)
                return;

            isFilterDefined = newValue;
            OnPropertyChanged(nameof(IsFilterDefined));
            OnPropertyChanged(nameof(IsFilterDefinedAndActive));
        }

        private void FilterConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsFilterDefined) || e.PropertyName == nameof(IsFilterDefinedAndActive))
                return;

            UpdateIsFilterDefined();
        }
    }
}
