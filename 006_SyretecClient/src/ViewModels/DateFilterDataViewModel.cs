/*
 * Filters items by one date that is read through a getter. It supports either a relative time span
 * or an absolute from/to range, both taken from a DateFilterViewModel. An item with no date, or
 * one of another type, always passes. UTC dates are changed to local time before the comparison.
 * Every property change on the date panel increments FilterVersion, so watchers can tell when to
 * filter again.
 */
using System;
using System.Linq.Expressions;

using Syretec.Client.Composition;

using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.Wpf.Filter;

namespace Syretec.Client.ViewModels
{
    /// <summary>
    /// Base view model for any filter panel that has date filters.
    /// </summary>
    public class DateFilterDataViewModel : FilterConfigViewModelBase
    {
        /// <summary>
        /// Returns null for items with no date, and those items pass the filter.
        /// </summary>
        private readonly Func<object, DateTime?> dateGetter;
        private readonly bool isUtc;
        /// <summary>
        /// Starts at zero and only ever increases.
        /// </summary>
        private int filterVersion;

        /// <summary>
        /// Creates a view model for a filter panel that has date filters.
        /// </summary>
        public static DateFilterDataViewModel Create<TViewModel>(
            Func<TViewModel, DateTime?> viewModelDateGetter,
            bool isUtc)
        {
            // Items that are not TViewModel map to null, so they pass instead of causing a cast
            // failure.
            return new DateFilterDataViewModel(x => x is TViewModel viewModel
                ? viewModelDateGetter(viewModel)
                : null,
                isUtc);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        protected DateFilterDataViewModel(Func<object, DateTime?> dateGetter, bool isUtc)
        {
            this.dateGetter = dateGetter;
            this.isUtc = isUtc;
            DateFilter = new DateFilterViewModel();
            // Any property change counts as a new filter version, whether or not the defined state
            // changes.
            DateFilter.PropertyChanged += (sender, args) =>
            {
                ++FilterVersion;
            };
        }

        /// <summary>
        /// A relative filter counts only when a span is chosen. A NumTimeUnits span also needs a
        /// non-negative unit count, so NumTimeUnits with a count of -1 or null is not defined. An
        /// absolute filter needs at least one bound.
        /// </summary>
        protected override bool CalculateIsFilterDefined()
        {
            if (DateFilter.IsRelative)
            {
                if (DateFilter.RelativeTimeSpan != null)
                {
                    if (DateFilter.RelativeTimeSpan != TimeSpanType.NumTimeUnits
                        || (DateFilter.RelativeTimeUnits != null && DateFilter.RelativeTimeUnits.Value >= 0))
                    {
                        return true;
                    }
                }
            }
            if (DateFilter.IsAbsolute)
            {
                if (DateFilter.DateFrom != null || DateFilter.DateTo != null)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool ItemPassesFilter(object item)
        {
            // When the filter is inactive or undefined, every item passes.
            if (!IsFilterDefinedAndActive)
                return true;
            DateTime? dateNullable = dateGetter(item);
            if (dateNullable == null)
                return true;
            DateTime date = dateNullable.Value;
            // Dates are compared in local time, which assumes the panel's start and end are local.
            if (isUtc)
                date = date.ToLocalTime();
            DateTime? startTime, endTime;
            DateFilter.GetStartEndTime(out startTime, out endTime);
            // The start bound is inclusive and the end bound is exclusive. A date exactly equal to
            // endTime is rejected, but one equal to startTime passes.
            if (startTime != null && date < startTime.Value)
                return false;
            if (endTime != null && date >= endTime.Value)
                return false;
            return true;
        }

        /// <summary>
        /// Date filtering panel.
        /// </summary>
        public DateFilterViewModel DateFilter { get; }

        /// <summary>
        /// The version of the filter in the date filter view model. The value is incremented every time
        /// the filter changes.
        /// </summary>
        public int FilterVersion
        {
            get { return filterVersion; }
            // SetPropertyValue raises a notification, so bound views see each increment.
            set { SetPropertyValue(ref filterVersion, value); }
        }


    }
}
