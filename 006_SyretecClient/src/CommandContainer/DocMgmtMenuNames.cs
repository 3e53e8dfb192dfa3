/*
 * Supplies the menu names of the document management client as read-only strings. Each is built by
 * nameof from its own property, so its value equals its identifier and is unique within the class.
 * The names split into MENU_TOOLBAR_ entries and MENU_CTX_ entries.
 */
namespace Syretec.Client.CommandContainer
{
    public static class DocMgmtMenuNames
    {
        public static string MENU_TOOLBAR_CHANNELS { get; } = nameof(MENU_TOOLBAR_CHANNELS);
        public static string MENU_TOOLBAR_DOCUMENTS { get; } = nameof(MENU_TOOLBAR_DOCUMENTS);
        public static string MENU_TOOLBAR_DIRECTORIES { get; } = nameof(MENU_TOOLBAR_DIRECTORIES);
        public static string MENU_TOOLBAR_FILES { get; } = nameof(MENU_TOOLBAR_FILES);
        public static string MENU_TOOLBAR_LOCATIONS { get; } = nameof(MENU_TOOLBAR_LOCATIONS);
        public static string MENU_TOOLBAR_ORGANIZATIONS { get; } = nameof(MENU_TOOLBAR_ORGANIZATIONS);
        public static string MENU_TOOLBAR_PATTERNS { get; } = nameof(MENU_TOOLBAR_PATTERNS);
        public static string MENU_TOOLBAR_EVALUATIONS { get; } = nameof(MENU_TOOLBAR_EVALUATIONS);
        /// <summary>
        /// MENU_TOOLBAR_EVALUATIONS is a prefix of this value, so only an exact comparison keeps
        /// the two apart.
        /// </summary>
        public static string MENU_TOOLBAR_EVALUATIONS_VIEW { get; } = nameof(MENU_TOOLBAR_EVALUATIONS_VIEW);
        
        /// <summary>
        /// The storage location and category menu names sit among the document ones but carry no
        /// DOC_ infix.
        /// </summary>
        public static string MENU_CTX_STORLOC_FILETYPES { get; } = nameof(MENU_CTX_STORLOC_FILETYPES);
        public static string MENU_CTX_CATEGORY { get; } = nameof(MENU_CTX_CATEGORY);
        public static string MENU_CTX_STORLOC_DIR { get; } = nameof(MENU_CTX_STORLOC_DIR);
        public static string MENU_CTX_DOC_KEYWORDS { get; } = nameof(MENU_CTX_DOC_KEYWORDS);
        /// <summary>
        /// The document context menus cover keywords, categories, organizations and persons. The
        /// DOCFLT_ set below repeats these four and adds file types and kinds.
        /// </summary>
        public static string MENU_CTX_DOC_CATEGORIES { get; } = nameof(MENU_CTX_DOC_CATEGORIES);
        public static string MENU_CTX_DOC_ORGANIZATIONS { get; } = nameof(MENU_CTX_DOC_ORGANIZATIONS);
        public static string MENU_CTX_DOC_PERSONS { get; } = nameof(MENU_CTX_DOC_PERSONS);

        // Candidates for FilterCategory
        public static string MENU_CTX_DOCFLT_CATEGORIES { get; } = nameof(MENU_CTX_DOCFLT_CATEGORIES);
        public static string MENU_CTX_DOCFLT_FILETYPES { get; } = nameof(MENU_CTX_DOCFLT_FILETYPES);
        public static string MENU_CTX_DOCFLT_KEYWORDS { get; } = nameof(MENU_CTX_DOCFLT_KEYWORDS);
        public static string MENU_CTX_DOCFLT_KINDS { get; } = nameof(MENU_CTX_DOCFLT_KINDS);
        public static string MENU_CTX_DOCFLT_ORGANIZATIONS { get; } = nameof(MENU_CTX_DOCFLT_ORGANIZATIONS);
        public static string MENU_CTX_DOCFLT_PERSONS { get; } = nameof(MENU_CTX_DOCFLT_PERSONS);
    }
}
