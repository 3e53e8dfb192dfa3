using System;
using Syretec.Database.Model.Path;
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
