using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Table column showing a value of type TValue of the entities of type TEntity, whose rows
    /// are view models of type TViewModel.
    /// </summary>
    public class SCEntityColumn<TEntity, TViewModel, TValue> : DRABETRODataGridTextColumn
    {
    }
}
