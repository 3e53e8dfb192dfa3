namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Sections of the menus of the document management views that several views fill: the
    /// navigation to the lists that classify documents (organizations, persons, key words,
    /// categories) and to the lists of document details (kinds, date settings). A menu shows its
    /// sections in the order of their lowest entry.
    /// </summary>
    public static class DocMgmtMenuSections
    {
        /// <summary>
        /// Main menu: the lists that classify documents.
        /// </summary>
        public const string SEC_MAIN_VIEW_DOC_CLASSIFY = nameof(SEC_MAIN_VIEW_DOC_CLASSIFY);

        /// <summary>
        /// Main menu: the lists of document details.
        /// </summary>
        public const string SEC_MAIN_VIEW_DOC_DETAIL = nameof(SEC_MAIN_VIEW_DOC_DETAIL);

        /// <summary>
        /// Entity tool bar: the lists that classify documents.
        /// </summary>
        public const string SEC_TOOLBAR_VIEW_DOC_CLASSIFY = nameof(SEC_TOOLBAR_VIEW_DOC_CLASSIFY);

        /// <summary>
        /// Entity tool bar: the lists of document details.
        /// </summary>
        public const string SEC_TOOLBAR_VIEW_DOC_DETAIL = nameof(SEC_TOOLBAR_VIEW_DOC_DETAIL);
    }
}
