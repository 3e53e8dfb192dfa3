namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the entity StorageLocationDirectory_Evaluation, the evaluation of a storage location folder.
    /// </summary>
    public interface IStorageLocationDirectory_EvaluationDisplayInfo : IEntityDisplayInfoStandard
    {
    }
}
