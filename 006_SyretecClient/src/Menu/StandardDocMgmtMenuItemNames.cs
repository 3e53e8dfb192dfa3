/*
 * Six const menu item names, each equal to its own identifier through nameof, arranged in matching
 * MAIN_VIEW_ and TOOLBAR_VIEW_ trios.
 */
namespace Syretec.Client.Menu
{
    public static class StandardDocMgmtMenuItemNames
    {
        /// <summary>
        /// Const, unlike the static properties in DocMgmtCmdNames, so these values can serve as
        /// switch case labels.
        /// </summary>
        public const string MAIN_VIEW_DOC_DEFAULT_SEC = nameof(MAIN_VIEW_DOC_DEFAULT_SEC);
        public const string MAIN_VIEW_DOC_CLASSIFY_SEC = nameof(MAIN_VIEW_DOC_CLASSIFY_SEC);
        public const string MAIN_VIEW_DOC_DETAIL_SEC = nameof(MAIN_VIEW_DOC_DETAIL_SEC);
        public const string TOOLBAR_VIEW_DOC_DEFAULT_SEC = nameof(TOOLBAR_VIEW_DOC_DEFAULT_SEC);
        public const string TOOLBAR_VIEW_DOC_CLASSIFY_SEC = nameof(TOOLBAR_VIEW_DOC_CLASSIFY_SEC);
        public const string TOOLBAR_VIEW_DOC_DETAIL_SEC = nameof(TOOLBAR_VIEW_DOC_DETAIL_SEC);
    }
}
