namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a list of entities of the database, in a view of its own or as a part of
    /// another view.
    /// </summary>
    public interface IDatabaseControlViewModelEntityList<TIEntityViewModel> : IDatabaseViewModelEntityList, IDatabaseViewModelWithEntityList<TIEntityViewModel>
        where TIEntityViewModel : class, IEntityViewModel
    {
    }
}
