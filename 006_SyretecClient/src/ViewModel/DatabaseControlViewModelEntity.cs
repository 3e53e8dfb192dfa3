using System;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a part of a view that shows one entity, given by its ID. The entity view
    /// model is made by the factory of the entity once the view model is initialized; an ID the
    /// validator refuses empties it.
    /// </summary>
    /// <typeparam name="TEntityViewModel">Type of the entity view model.</typeparam>
    /// <typeparam name="TFactory">Factory of the entity view model.</typeparam>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view model.</typeparam>
    public class DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel>
        : DatabaseControlViewModelEntityBase<long>, IDatabaseControlViewModelEntity<TIEntityViewModel>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        private TEntityViewModel entity;

        public DatabaseControlViewModelEntity(EntityPathes pathes, Func<long, bool> queryParameterValidator = null)
            : base(pathes, queryParameterValidator)
        {
        }

        public TIEntityViewModel Entity => entity;

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            entity = new TFactory().CreateEntityViewModel(Pathes);
            AddChild(evt, entity);
            OnPropertyChanged(nameof(Entity));
        }

        protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
        {
            await base.UpdateAfterQueryParameterChangeAsync(evt, oldValue, newValue).ConfigureAwait(true);
            if (entity == null)
                throw new InvalidOperationException("The entity is loaded once its view model is initialized.");

            await entity.UpdateQueryParameterAsync(evt, IsValidParameter(newValue) ? newValue : 0).ConfigureAwait(true);
        }
    }
}
