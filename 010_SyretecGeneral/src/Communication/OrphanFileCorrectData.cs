/*
 * Immutable pair of an orphan document ID and the corrected file path to record for that document.
 */
namespace Syretec.General.Communication
{
    public class OrphanFileCorrectData : IOrphanFileCorrectData
    {
        public OrphanFileCorrectData(
            long orphanDocumentID,
            string correctedFilePath)
        {
            OrphanDocumentID = orphanDocumentID;
            CorrectedFilePath = correctedFilePath;
        }

        public long OrphanDocumentID { get; }

        public string CorrectedFilePath { get; }
    }
}
