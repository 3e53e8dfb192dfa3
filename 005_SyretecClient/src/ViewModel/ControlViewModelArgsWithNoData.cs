using System;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// What the view model of a part of a view is built with: the query that loads its entities
    /// and the related data loaded with them.
    /// </summary>
    public sealed class ControlViewModelArgsWithNoData<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
    {
        public ControlViewModelArgsWithNoData(IEntityQueryType queryType, EntityPathes pathes)
        {
            QueryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            Pathes = pathes ?? EntityPathes.Empty;
        }

        public IEntityQueryType QueryType { get; }

        public EntityPathes Pathes { get; }

        /// <summary>
        /// The list view model of the part.
        /// </summary>
        public DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> CreateViewModel()
            => new DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(QueryType, Pathes);
    }
}
