using System;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a window that shows one entity: the entity of the ID the window is opened
    /// with, loaded when the view model is initialized.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view model.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view model.</typeparam>
    public class DatabaseViewModelEntity<TEntityViewModel, TFactory> : ViewModelBase<long>, IDatabaseViewModelEntity<TEntityViewModel>, ILoadable
        where TEntityViewModel : EntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
    {
        private static readonly System.Type ThisClass = typeof(DatabaseViewModelEntity<TEntityViewModel, TFactory>);

        private readonly EntityPathes pathes;
        private TEntityViewModel entity;

        public DatabaseViewModelEntity(long parameterValue, EntityPathes pathes)
            : base(parameterValue)
        {
            this.pathes = pathes ?? EntityPathes.Empty;
        }

        public TEntityViewModel Entity => entity;

        public bool IsLoading => entity?.IsLoading ?? false;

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

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            entity = new TFactory().CreateEntityViewModel(pathes);
            entity.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ILoadable.IsLoading))
                    OnPropertyChanged(nameof(IsLoading));
            };
            AddChild(evt, entity);
            OnPropertyChanged(nameof(Entity));
        }

        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            _ = LoadAsync(evt);
        }

        private async System.Threading.Tasks.Task LoadAsync(ApplicationEvent evt)
        {
            try
            {
                await entity.UpdateQueryParameterAsync(evt, ParameterValue).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Tracer.Instance.TraceException(evt, new TraceMethodRef(this, ThisClass, nameof(LoadAsync)), ex);
            }
        }
    }
}
