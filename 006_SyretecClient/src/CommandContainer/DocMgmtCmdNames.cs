/*
 * Supplies the command names of the document management client as read-only strings. Each property
 * is a static get-only auto-property whose initializer is nameof of that same property. Its value
 * is therefore exactly its own identifier text: it is fixed at compile time and assigned once,
 * when the class is first used. Member names in one class are unique, so no two values here are
 * equal. The class has no other state and no methods, so no call order applies; the blank lines
 * and banners only group related names by entity or screen area.
 */
namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Static, so it is never instantiated. Callers read names as DocMgmtCmdNames.CMD_DIR_OPEN, and
    /// because no property has a setter, the names cannot be reassigned.
    /// </summary>
    public static class DocMgmtCmdNames
    {
        /// <summary>
        /// Example: this property returns "CMD_DIR_OPEN". Renaming an identifier here also changes
        /// its string value, so any stored or hand-typed copy of the old text would stop matching.
        /// </summary>
        public static string CMD_DIR_OPEN { get; } = nameof(CMD_DIR_OPEN);
        /// <summary>
        /// CMD_FILE_OPEN, CMD_STORLOC_FILE_OPEN and CMD_STORLOC_FILE_FILEOPEN look alike but are
        /// three different strings, so an exact comparison tells them apart.
        /// </summary>
        public static string CMD_FILE_OPEN { get; } = nameof(CMD_FILE_OPEN);
        public static string CMD_USER_MANAGEMENT { get; } = nameof(CMD_USER_MANAGEMENT);
        public static string CMD_STORLOCDEF_LOV { get; } = nameof(CMD_STORLOCDEF_LOV);
        public static string CMD_STORLOC_EVAL { get; } = nameof(CMD_STORLOC_EVAL);


        // ====
        // nav
        // ====   
        public static string CMD_NAV_FILE_CREATE_MANY { get; } = nameof(CMD_NAV_FILE_CREATE_MANY);
        /// <summary>
        /// Names with the NAV_ infix also appear in several groups below, such as
        /// CMD_NAV_CATEGORY_TREE and CMD_NAV_PERSON_LIST, not only under this banner.
        /// </summary>
        public static string CMD_NAV_STOR_LOC_DIR_TABLE_EDIT { get; } = nameof(CMD_NAV_STOR_LOC_DIR_TABLE_EDIT);

        // chan
        public static string CMD_ORG_CHAN_NEW { get; } = nameof(CMD_ORG_CHAN_NEW);
        /// <summary>
        /// The organization and person link names come in NEW and REMOVE pairs: ORG_CHAN, ORG_LOC,
        /// PER_CHAN, PER_LOC and PER_ORG each have both.
        /// </summary>
        public static string CMD_ORG_CHAN_REMOVE { get; } = nameof(CMD_ORG_CHAN_REMOVE);

        public static string CMD_ORG_LOC_NEW { get; } = nameof(CMD_ORG_LOC_NEW);
        public static string CMD_ORG_LOC_REMOVE { get; } = nameof(CMD_ORG_LOC_REMOVE);

        public static string CMD_PER_CHAN_NEW { get; } = nameof(CMD_PER_CHAN_NEW);
        public static string CMD_PER_CHAN_REMOVE { get; } = nameof(CMD_PER_CHAN_REMOVE);

        public static string CMD_PER_LOC_NEW { get; } = nameof(CMD_PER_LOC_NEW);
        public static string CMD_PER_LOC_REMOVE { get; } = nameof(CMD_PER_LOC_REMOVE);

        public static string CMD_PER_ORG_NEW { get; } = nameof(CMD_PER_ORG_NEW);
        public static string CMD_PER_ORG_REMOVE { get; } = nameof(CMD_PER_ORG_REMOVE);

        // category
        public static string CMD_DOC_CATEGORY_ADD { get; } = nameof(CMD_DOC_CATEGORY_ADD);
        /// <summary>
        /// Category, keyword, organization and person each get a DOC_ set and a DOCFLT_ set of ADD,
        /// REMOVE and OPEN. The two sets differ only by that prefix, so CMD_DOC_CATEGORY_ADD and
        /// CMD_DOCFLT_CATEGORY_ADD never compare equal.
        /// </summary>
        public static string CMD_DOC_CATEGORY_REMOVE { get; } = nameof(CMD_DOC_CATEGORY_REMOVE);
        public static string CMD_DOC_CATEGORY_OPEN { get; } = nameof(CMD_DOC_CATEGORY_OPEN);

        public static string CMD_DOCFLT_CATEGORY_ADD { get; } = nameof(CMD_DOCFLT_CATEGORY_ADD);
        public static string CMD_DOCFLT_CATEGORY_REMOVE { get; } = nameof(CMD_DOCFLT_CATEGORY_REMOVE);
        public static string CMD_DOCFLT_CATEGORY_OPEN { get; } = nameof(CMD_DOCFLT_CATEGORY_OPEN);

        /// <summary>
        /// This name spells CAT_ while its neighbours spell out CATEGORY, so a text search for
        /// CATEGORY alone does not find it.
        /// </summary>
        public static string CMD_CAT_UPDATE_PARENT_CHILD { get; } = nameof(CMD_CAT_UPDATE_PARENT_CHILD);
        public static string CMD_NAV_CATEGORY_TREE { get; } = nameof(CMD_NAV_CATEGORY_TREE);
        public static string CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT { get; } = nameof(CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT);
        /// <summary>
        /// This value is a prefix of CMD_CATEGORY_CLIENT_START_NEW_SUB_EXT, so a StartsWith test on
        /// it would match both names; only a full comparison separates them.
        /// </summary>
        public static string CMD_CATEGORY_CLIENT_START_NEW_SUB { get; } = nameof(CMD_CATEGORY_CLIENT_START_NEW_SUB);

        // filetype
        public static string CMD_DOCFLT_FILETYPE_ADD { get; } = nameof(CMD_DOCFLT_FILETYPE_ADD);
        /// <summary>
        /// File types and kinds have DOCFLT_ names and a NAV_ list name, but this class has no DOC_
        /// ADD, REMOVE or OPEN names for them.
        /// </summary>
        public static string CMD_DOCFLT_FILETYPE_REMOVE { get; } = nameof(CMD_DOCFLT_FILETYPE_REMOVE);
        public static string CMD_DOCFLT_FILETYPE_OPEN { get; } = nameof(CMD_DOCFLT_FILETYPE_OPEN);

        public static string CMD_NAV_FILETYPE_LIST { get; } = nameof(CMD_NAV_FILETYPE_LIST);

        // keyword
        public static string CMD_DOC_KEYWORD_ADD { get; } = nameof(CMD_DOC_KEYWORD_ADD);
        public static string CMD_DOC_KEYWORD_REMOVE { get; } = nameof(CMD_DOC_KEYWORD_REMOVE);
        public static string CMD_DOC_KEYWORD_OPEN { get; } = nameof(CMD_DOC_KEYWORD_OPEN);

        public static string CMD_DOCFLT_KEYWORD_ADD { get; } = nameof(CMD_DOCFLT_KEYWORD_ADD);
        public static string CMD_DOCFLT_KEYWORD_REMOVE { get; } = nameof(CMD_DOCFLT_KEYWORD_REMOVE);
        public static string CMD_DOCFLT_KEYWORD_OPEN { get; } = nameof(CMD_DOCFLT_KEYWORD_OPEN);

        /// <summary>
        /// Every entity group here except category ends with a CMD_NAV_..._LIST name; category uses
        /// CMD_NAV_CATEGORY_TREE instead.
        /// </summary>
        public static string CMD_NAV_KEYWORD_LIST { get; } = nameof(CMD_NAV_KEYWORD_LIST);

        // kind
        public static string CMD_DOCFLT_KIND_ADD { get; } = nameof(CMD_DOCFLT_KIND_ADD);
        public static string CMD_DOCFLT_KIND_REMOVE { get; } = nameof(CMD_DOCFLT_KIND_REMOVE);
        public static string CMD_DOCFLT_KIND_OPEN { get; } = nameof(CMD_DOCFLT_KIND_OPEN);

        public static string CMD_NAV_KIND_LIST { get; } = nameof(CMD_NAV_KIND_LIST);

        // organization
        public static string CMD_DOC_ORGANIZATION_ADD { get; } = nameof(CMD_DOC_ORGANIZATION_ADD);
        public static string CMD_DOC_ORGANIZATION_REMOVE { get; } = nameof(CMD_DOC_ORGANIZATION_REMOVE);
        public static string CMD_DOC_ORGANIZATION_OPEN { get; } = nameof(CMD_DOC_ORGANIZATION_OPEN);

        public static string CMD_DOCFLT_ORGANIZATION_ADD { get; } = nameof(CMD_DOCFLT_ORGANIZATION_ADD);
        public static string CMD_DOCFLT_ORGANIZATION_REMOVE { get; } = nameof(CMD_DOCFLT_ORGANIZATION_REMOVE);
        public static string CMD_DOCFLT_ORGANIZATION_OPEN { get; } = nameof(CMD_DOCFLT_ORGANIZATION_OPEN);

        public static string CMD_NAV_ORGANIZATION_LIST { get; } = nameof(CMD_NAV_ORGANIZATION_LIST);

        // person
        public static string CMD_DOC_PERSON_ADD { get; } = nameof(CMD_DOC_PERSON_ADD);
        public static string CMD_DOC_PERSON_REMOVE { get; } = nameof(CMD_DOC_PERSON_REMOVE);
        public static string CMD_DOC_PERSON_OPEN { get; } = nameof(CMD_DOC_PERSON_OPEN);

        public static string CMD_DOCFLT_PERSON_ADD { get; } = nameof(CMD_DOCFLT_PERSON_ADD);
        public static string CMD_DOCFLT_PERSON_REMOVE { get; } = nameof(CMD_DOCFLT_PERSON_REMOVE);
        public static string CMD_DOCFLT_PERSON_OPEN { get; } = nameof(CMD_DOCFLT_PERSON_OPEN);

        public static string CMD_NAV_PERSON_LIST { get; } = nameof(CMD_NAV_PERSON_LIST);

        // docpddate
        public static string CMD_DOCPDDATE_PATTERN_ADD { get; } = nameof(CMD_DOCPDDATE_PATTERN_ADD);
        /// <summary>
        /// The pattern names use bare DOWN and UP, whereas the evaluation names further down use
        /// MOVE_DOWN and MOVE_UP, so each text must be matched as written.
        /// </summary>
        public static string CMD_DOCPDDATE_PATTERN_REMOVE { get; } = nameof(CMD_DOCPDDATE_PATTERN_REMOVE);
        public static string CMD_DOCPDDATE_PATTERN_DOWN { get; } = nameof(CMD_DOCPDDATE_PATTERN_DOWN);
        public static string CMD_DOCPDDATE_PATTERN_UP { get; } = nameof(CMD_DOCPDDATE_PATTERN_UP);

        // =======
        // storloc
        // ======= 
        public static string CMD_NAV_STORLOC_ORPHAN { get; } = nameof(CMD_NAV_STORLOC_ORPHAN);
        public static string CMD_STORLOC_CHANGE_DIR { get; } = nameof(CMD_STORLOC_CHANGE_DIR);

        public static string CMD_STORLOC_FILE_OPEN { get; } = nameof(CMD_STORLOC_FILE_OPEN);
        public static string CMD_STORLOC_FILE_EXCLUDE { get; } = nameof(CMD_STORLOC_FILE_EXCLUDE);
        public static string CMD_STORLOC_FILE_INCLUDE { get; } = nameof(CMD_STORLOC_FILE_INCLUDE);

        public static string CMD_STORLOC_FILE_FILEOPEN { get; } = nameof(CMD_STORLOC_FILE_FILEOPEN);
        
        public static string CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_NAME { get; } = nameof(CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_NAME);
        public static string CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_DIR { get; } = nameof(CMD_STORLOC_FILE_GET_ORPHAN_CAND_SAME_DIR);
        public static string CMD_STORLOC_FILE_CORRECT_ORPHAN_FILE_PATH { get; } = nameof(CMD_STORLOC_FILE_CORRECT_ORPHAN_FILE_PATH);

        public static string CMD_STORLOC_DIR_EXCLUDE { get; } = nameof(CMD_STORLOC_DIR_EXCLUDE);
        /// <summary>
        /// EXCLUDE, INCLUDE, VIEW and FOLDER each appear twice, plain and with a _CTX suffix. As
        /// with the category pair, the plain value is a prefix of its _CTX value.
        /// </summary>
        public static string CMD_STORLOC_DIR_EXCLUDE_CTX { get; } = nameof(CMD_STORLOC_DIR_EXCLUDE_CTX);

        public static string CMD_STORLOC_DIR_INCLUDE { get; } = nameof(CMD_STORLOC_DIR_INCLUDE);
        public static string CMD_STORLOC_DIR_INCLUDE_CTX { get; } = nameof(CMD_STORLOC_DIR_INCLUDE_CTX);
        
        public static string CMD_STORLOC_DIR_VIEW { get; } = nameof(CMD_STORLOC_DIR_VIEW);
        public static string CMD_STORLOC_DIR_VIEW_CTX { get; } = nameof(CMD_STORLOC_DIR_VIEW_CTX);

        public static string CMD_STORLOC_DIR_FOLDER { get; } = nameof(CMD_STORLOC_DIR_FOLDER);
        public static string CMD_STORLOC_DIR_FOLDER_CTX { get; } = nameof(CMD_STORLOC_DIR_FOLDER_CTX);

        // ===============
        // storloc - eval
        // =============== 
        public static string CMD_STORLOC_DIR_EVAL_ADD { get; } = nameof(CMD_STORLOC_DIR_EVAL_ADD);
        public static string CMD_STORLOC_DIR_EVAL_REMOVE { get; } = nameof(CMD_STORLOC_DIR_EVAL_REMOVE);
        public static string CMD_STORLOC_DIR_EVAL_MOVE_DOWN { get; } = nameof(CMD_STORLOC_DIR_EVAL_MOVE_DOWN);
        public static string CMD_STORLOC_DIR_EVAL_MOVE_UP { get; } = nameof(CMD_STORLOC_DIR_EVAL_MOVE_UP);

        public static string CMD_STORLOC_DIR_GET_ORPHAN_CANDIDATES { get; } = nameof(CMD_STORLOC_DIR_GET_ORPHAN_CANDIDATES);
        public static string CMD_STORLOC_DIR_CORRECT_ORPHAN_DIR { get; } = nameof(CMD_STORLOC_DIR_CORRECT_ORPHAN_DIR);
        
        public static string CMD_STORLOC_DIR_UPDATE_GENERAL { get; } = nameof(CMD_STORLOC_DIR_UPDATE_GENERAL);
        public static string CMD_STORLOC_DIR_UPDATE_EVAL { get; } = nameof(CMD_STORLOC_DIR_UPDATE_EVAL);

        // =======
        // docmgmt - proposed data
        // ======= 
        public static string CMD_DOC_DATEPUB_APPLY { get; } = nameof(CMD_DOC_DATEPUB_APPLY);

        /// <summary>
        /// This group holds six APPLY names, for DATEPUB, KIND, ORGANIZATION, PERSON, KEYWORD and
        /// CATEGORY, all under CMD_DOC_. For kind, this is the only CMD_DOC_ name.
        /// </summary>
        public static string CMD_DOC_KIND_APPLY { get; } = nameof(CMD_DOC_KIND_APPLY);
        public static string CMD_DOC_ORGANIZATION_APPLY { get; } = nameof(CMD_DOC_ORGANIZATION_APPLY);
        public static string CMD_DOC_PERSON_APPLY { get; } = nameof(CMD_DOC_PERSON_APPLY);
        public static string CMD_DOC_KEYWORD_APPLY { get; } = nameof(CMD_DOC_KEYWORD_APPLY);
        public static string CMD_DOC_CATEGORY_APPLY { get; } = nameof(CMD_DOC_CATEGORY_APPLY);

        // =======
        // docmgmt - doclist
        // ======= 
        public static string CMD_DOCLIST_LOAD { get; } = nameof(CMD_DOCLIST_LOAD);

        /// <summary>
        /// CMD_NAV_DOCS_EDIT, CMD_NAV_ORPHAN_DOCS and CMD_NAV_STOR_LOC_DIR_TABLE_EDIT write DOCS or
        /// STOR_LOC where other names use DOC or STORLOC, so these strings must be copied exactly.
        /// </summary>
        public static string CMD_NAV_DOCS_EDIT { get; } = nameof(CMD_NAV_DOCS_EDIT);
        public static string CMD_NAV_ORPHAN_DOCS { get; } = nameof(CMD_NAV_ORPHAN_DOCS);

        // =======
        // docmgmt - DocPropDetDateTime
        // ======= 
        public static string CMD_NAV_DPDATETIME_LIST { get; } = nameof(CMD_NAV_DPDATETIME_LIST);

    }
}
