/*
 * Exposes fixed application metadata as read-only static getters that return constants: one name
 * string and two integers, both equal to 1.
 */
namespace Syretec.General
{
    public static class DocMgmtBaseData
    {
        #region Public properties

        public static string ApplicationName
        {
            get
            {
                return "FileManager";
            }
        }

        public static int Version
        {
            get
            {
                return 1;
            }
        }

        public static int MainWindowID
        {
            get
            {
                return 1;
            }
        }

        #endregion
    }
}
