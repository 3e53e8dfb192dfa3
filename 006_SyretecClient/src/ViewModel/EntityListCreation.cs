/*
 * Creates entity lists and, when a list's query parameter type is NoData, starts loading all
 * entities of its query at once. Create builds the list, starts the load without awaiting it and
 * returns at once. LoadAllAsync runs in the background and reports a failure to the tracer.
 */
using System;
using System.Threading.Tasks;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Makes the lists of entities a view model of one entity shows besides the entity, e.g. the
    /// kinds of relations a person can have. A list without parameter loads all entities of its
    /// query at once.
    /// </summary>
    internal static class EntityListCreation
    {
        public static EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> Create<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(
            ApplicationEvent evt, IEntityQueryType queryType, EntityPathes pathes, Func<TQueryParameter, bool> queryParameterValidator)
            where TEntityViewModel : EntityViewModel, TIEntityViewModel
            where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
            where TIEntityViewModel : class, IEntityViewModel
        {
            var list = new EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(queryType, pathes, queryParameterValidator);
            // The test compares the generic type argument. A list with any other parameter type
            // stays empty until a caller sets a parameter.
            if (typeof(TQueryParameter) == typeof(NoData))
                _ = LoadAllAsync(evt, list);
            return list;
        }

        private static async Task LoadAllAsync<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(ApplicationEvent evt, EntityListViewModel<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> list)
            where TEntityViewModel : EntityViewModel, TIEntityViewModel
            where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
            where TIEntityViewModel : class, IEntityViewModel
        {
            try
            {
                // The cast through object is needed because NoData cannot be converted directly to
                // an open type parameter. It succeeds because Create starts this load only when
                // TQueryParameter is NoData.
                await list.UpdateQueryParameterAsync(evt, (TQueryParameter)(object)NoData.Instance).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                // Create discards this task, so nothing else would observe the exception. The
                // static class passes its type, not an instance.
                Tracer.Instance.TraceException(evt, new TraceMethodRef(typeof(EntityListCreation), nameof(LoadAllAsync)), ex);
            }
        }
    }
}
