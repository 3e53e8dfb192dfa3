namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanFileCorrectData"/>.
    /// </summary>
    public interface IOrphanFileCorrectData
    {
        long OrphanDocumentID { get; }

        string CorrectedFilePath { get; }
    }
}
