namespace Syretec.Client.Controls
{
    /// <summary>
    /// Control that works on a view model of one type, held by its SCDataContext property. Unless
    /// set otherwise, SCDataContext follows the DataContext (see SCControl.InitSCDataContextProperty).
    /// </summary>
    public interface IControlWithTypedDataContext<TViewModel>
    {
        TViewModel SCDataContext { get; set; }
    }
}
