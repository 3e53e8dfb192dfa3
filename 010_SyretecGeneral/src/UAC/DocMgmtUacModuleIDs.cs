/*
 * Declares one module identifier constant whose string value matches its own name.
 */
namespace Syretec.General.UAC
{
    public static class DocMgmtUacModuleIDs
    {
        public const string DocumentManagement = "DocumentManagement";
    }
}
