using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a part of a view whose data follows one parameter, such as the ID of the
    /// entity the view shows. A new parameter is taken over only when it differs from the current
    /// one; the derived view model then loads its data for it. A parameter the validator refuses
    /// is taken over as well, but stands for "nothing to show".
    /// </summary>
    /// <typeparam name="TQueryParameter">Type of the parameter.</typeparam>
    public abstract class DatabaseControlViewModelEntityBase<TQueryParameter> : ViewModel, IControlViewModelBase<TQueryParameter>
    {
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        private TQueryParameter currentParameterValue;

        /// <param name="pathes">References and lists the derived view model loads with its
        /// entity.</param>
        /// <param name="queryParameterValidator">Whether a parameter stands for data to show; null
        /// accepts every parameter.</param>
        protected DatabaseControlViewModelEntityBase(EntityPathes pathes, Func<TQueryParameter, bool> queryParameterValidator)
        {
            Pathes = pathes ?? EntityPathes.Empty;
            this.queryParameterValidator = queryParameterValidator;
        }

        public EntityPathes Pathes { get; }

        /// <summary>
        /// The parameter the data was loaded for.
        /// </summary>
        public TQueryParameter CurrentParameterValue => currentParameterValue;

        /// <summary>
        /// Whether the current parameter stands for data to show.
        /// </summary>
        public bool HasValidParameter => IsValidParameter(currentParameterValue);

        protected bool IsValidParameter(TQueryParameter parameterValue)
        {
            return queryParameterValidator == null || queryParameterValidator(parameterValue);
        }

        /// <summary>
        /// Makes a list of entities the view model shows besides its entity and adds it as a
        /// child; a list without parameter loads all entities of its query.
        /// </summary>
        protected EntityListViewModel<TListEntityViewModel, TListFactory, TIListEntityViewModel, TQueryParameter> CreateAddEntityListViewModel<TListEntityViewModel, TListFactory, TIListEntityViewModel, TQueryParameter>(
            ApplicationEvent evt, IEntityQueryType queryType, EntityPathes listPathes, Func<TQueryParameter, bool> queryParameterValidator)
            where TListEntityViewModel : EntityViewModel, TIListEntityViewModel
            where TListFactory : EntityViewModelFactoryBase<TListEntityViewModel>, new()
            where TIListEntityViewModel : class, IEntityViewModel
        {
            var list = EntityListCreation.Create<TListEntityViewModel, TListFactory, TIListEntityViewModel, TQueryParameter>(evt, queryType, listPathes, queryParameterValidator);
            AddChild(evt, list);
            return list;
        }

        public async Task UpdateQueryParameterAsync(ApplicationEvent evt, TQueryParameter parameterValue)
        {
            if (EqualityComparer<TQueryParameter>.Default.Equals(currentParameterValue, parameterValue))
                return;

            TQueryParameter oldValue = currentParameterValue;
            currentParameterValue = parameterValue;
            OnPropertyChanged(nameof(CurrentParameterValue));
            OnPropertyChanged(nameof(HasValidParameter));

            await UpdateAfterQueryParameterChangeAsync(evt, oldValue, parameterValue).ConfigureAwait(true);
        }

        /// <summary>
        /// Loads the data for the new parameter, which is <see cref="CurrentParameterValue"/> by
        /// then.
        /// </summary>
        protected virtual Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, TQueryParameter oldValue, TQueryParameter newValue)
        {
            return Task.CompletedTask;
        }
    }
}
