/*
 * Declares four group identifier constants, each with a string value identical to its own constant
 * name.
 */
namespace Syretec.General.UAC
{
    public static class DocMgmtUacGroupIDs
    {
        public const string DocMgmtRead = "DocMgmtRead";
        public const string DocMgmtUpdate = "DocMgmtUpdate";
        public const string DocMgmtCreate = "DocMgmtCreate";
        public const string DocMgmtAdmin = "DocMgmtAdmin";
    }
}
