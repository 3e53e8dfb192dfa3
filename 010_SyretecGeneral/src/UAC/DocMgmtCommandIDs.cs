/*
 * Defines the string command IDs for document management, each with a description attribute, and
 * groups them into numbered sections through class attributes. Every ID is a five-digit string
 * whose first three digits match its section base; for example, DOCKIND_DELETE "10403" falls in
 * section 10400. In most sections the last two digits follow one pattern: 01 update, 02 create, 03
 * delete, 20 complete delete and 21 recover. Extra commands use 10 to 12, such as STORLOC_EVAL at
 * 10210 and the person association commands 11310 to 11312.
 */
using Syretec.General.CommandIDs.AnnotationsProvider;

namespace Syretec.General.UAC
{
    // Every ID defined here, from 10101 up to 12001, lies inside this declared range. The section
    // bases step by 100, from 10100 to 12000, which gives twenty sections.
    [AllCommandsRange("10000-30000")]
    [CommandsSection("Communication channel modification", "Modifies communication channels.", 10100)]
    [CommandsSection("Storage location modification", "Modifies storage locations.", 10200)]
    [CommandsSection("File system access", "Accesses the Windows file system.", 10300)]
    [CommandsSection("Document kind modification", "Modifies document kinds.", 10400)]
    [CommandsSection(
        "Document organization relation modification",
        "Modifies document organization relations.",
        10500)]
    [CommandsSection(
        "Document person relation modification",
        "Modifies document person relations.",
        10600)]
    [CommandsSection(
        "Organization communication channel relation modification",
        "Modifies organization communication channel relations.",
        10700)]
    [CommandsSection(
        "Organization location relation modification",
        "Modifies organization location relations.",
        10800)]
    [CommandsSection(
        "Person communication channel relation modification",
        "Modifies person communication channel relations.",
        10900)]
    [CommandsSection("Person location relation modification", "Modifies person location relations.", 11000)]
    [CommandsSection("Person organization relation modification", "Modifies person organization relations.", 11100)]
    [CommandsSection("Organization modification", "Modifies organizations.", 11200)]
    [CommandsSection("Person modification", "Modifies persons.", 11300)]
    [CommandsSection("Document modification", "Modifies documents.", 11400)]
    [CommandsSection("Category modification", "Modifies categories.", 11500)]
    [CommandsSection("File type modification", "Modifies file types.", 11600)]
    [CommandsSection("Key word modification", "Modifies key words.", 11700)]
    [CommandsSection("Document filter modification", "Modifies document filters.", 11800)]
    [CommandsSection(
        "Document property detection date/time handler modification",
        "Modifies document property detection date/time handlers.",
        11900)]
    [CommandsSection(
        "Storage location directory modification",
        "Modifies storage location directories.",
        12000)]
    public static class DocMgmtCommandIDs
    {
        // Section 10100 defines only update, create and delete, in slots 01 to 03, and has no
        // complete-delete or recover pair. Looking up 10120 or 10121 therefore finds no command in
        // this class.
        [Command("Updates a communication channel.")]
        public const string COMCHANNEL_UPDATE = "10101";

        [Command("Creates a new communication channel.")]
        public const string COMCHANNEL_NEW = "10102";

        [Command("Deletes a communication channel.")]
        public const string COMCHANNEL_DELETE = "10103";

        // Storage location IDs start at 10201. Delete is 10203, while evaluation sits at 10210 and
        // the complete-delete and recover pair at 10220 and 10221. The slots between them stay
        // unassigned in this class.
        [Command("Updates a storage location.")]
        public const string STORLOC_UPDATE = "10201";

        [Command("Creates a new storage location.")]
        public const string STORLOC_NEW = "10202";

        [Command("Deletes a storage location.")]
        public const string STORLOC_DELETE = "10203";

        // STORLOC_EVAL takes 10210, between the basic trio and the 20-series. It is the one
        // storage location command outside the 01–03 and 20–21 slots.
        [Command("Evaluates files of directory mapping.")]
        public const string STORLOC_EVAL = "10210";

        // The DEL_ prefix marks the 20-series. Every DEL_..._DELETE ID ends in 20 and every
        // DEL_..._UNDELETE ID ends in 21, for example 10220 and 10221 here and 11320 and 11321 for
        // persons.
        [Command("Completely deletes a storage location.")]
        public const string DEL_STORLOC_DELETE = "10220";

        [Command("Recovers a storage location.")]
        public const string DEL_STORLOC_UNDELETE = "10221";

        // The file system section 10300 does not follow the update, create and delete pattern. Its
        // six IDs run consecutively from 10301 to 10306, with no gaps and no 20-series.
        [Command("Retrieves all drives on the Windows file system.")]
        public const string FILESYS_DRIVES_GET = "10301";

        [Command("Retrieves directories on the Windows file system.")]
        public const string FILESYS_DIRS_GET = "10302";

        [Command("Retrieves files on the Windows file system.")]
        public const string FILESYS_FILES_GET = "10303";

        [Command("Checks whether a directory exists.")]
        public const string FILESYS_EXISTS_DIR = "10304";

        [Command("Checks whether a file exists.")]
        public const string FILESYS_EXISTS_FILE = "10305";

        [Command("Opens a file.")]
        public const string FILESYS_FILE_OPEN = "10306";

        // Document kind section 10400 uses the common layout: 10401 update, 10402 create, 10403
        // delete, 10420 complete delete and 10421 recover. The same five suffixes recur in most
        // sections below.
        [Command("Updates a document kind.")]
        public const string DOCKIND_UPDATE = "10401";

        [Command("Creates a new document kind.")]
        public const string DOCKIND_NEW = "10402";

        [Command("Deletes a document kind.")]
        public const string DOCKIND_DELETE = "10403";

        [Command("Completely deletes a document kind.")]
        public const string DEL_DOCKIND_DELETE = "10420";

        [Command("Recovers a document kind.")]
        public const string DEL_DOCKIND_UNDELETE = "10421";

        // The section base 10500 plus suffix 01 gives 10501. The other four IDs add 02, 03, 20 and
        // 21 in the same way.
        [Command("Updates a document organization relation.")]
        public const string DOCORGREL_UPDATE = "10501";

        [Command("Creates a new document organization relation.")]
        public const string DOCORGREL_NEW = "10502";

        [Command("Deletes a document organization relation.")]
        public const string DOCORGREL_DELETE = "10503";

        [Command("Completely deletes a document organization relation.")]
        public const string DEL_DOCORGREL_DELETE = "10520";

        [Command("Recovers a document organization relation.")]
        public const string DEL_DOCORGREL_UNDELETE = "10521";

        // Section 10600 uses the same five suffixes, so its IDs run from 10601 to 10621.
        [Command("Updates a document person relation.")]
        public const string DOCPERREL_UPDATE = "10601";

        [Command("Creates a new document person relation.")]
        public const string DOCPERREL_NEW = "10602";

        [Command("Deletes a document person relation.")]
        public const string DOCPERREL_DELETE = "10603";

        [Command("Completely deletes a document person relation.")]
        public const string DEL_DOCPERREL_DELETE = "10620";

        [Command("Recovers a document person relation.")]
        public const string DEL_DOCPERREL_UNDELETE = "10621";

        // Section 10700 holds 10701 to 10703 and 10720 to 10721.
        [Command("Updates an organization communication channel relation.")]
        public const string ORGCOMREL_UPDATE = "10701";

        [Command("Creates a new organization communication channel relation.")]
        public const string ORGCOMREL_NEW = "10702";

        [Command("Deletes an organization communication channel relation.")]
        public const string ORGCOMREL_DELETE = "10703";

        [Command("Completely deletes an organization communication channel relation.")]
        public const string DEL_ORGCOMREL_DELETE = "10720";

        [Command("Recovers an organization communication channel relation.")]
        public const string DEL_ORGCOMREL_UNDELETE = "10721";

        // Section 10800 runs from 10801 for update through 10821 for recover.
        [Command("Updates an organization location relation.")]
        public const string ORGLOCREL_UPDATE = "10801";

        [Command("Creates a new organization location relation.")]
        public const string ORGLOCREL_NEW = "10802";

        [Command("Deletes an organization location relation.")]
        public const string ORGLOCREL_DELETE = "10803";

        [Command("Completely deletes an organization location relation.")]
        public const string DEL_ORGLOCREL_DELETE = "10820";

        [Command("Recovers an organization location relation.")]
        public const string DEL_ORGLOCREL_UNDELETE = "10821";

        // Section 10900 starts here. The values are strings, so comparing them with a number, or
        // sorting them numerically, needs a parse first.
        [Command("Updates a person communication channel relation.")]
        public const string PERCOMREL_UPDATE = "10901";

        [Command("Creates a new person communication channel relation.")]
        public const string PERCOMREL_NEW = "10902";

        [Command("Deletes a person communication channel relation.")]
        public const string PERCOMREL_DELETE = "10903";

        [Command("Completely deletes a person communication channel relation.")]
        public const string DEL_PERCOMREL_DELETE = "10920";

        [Command("Recovers a person communication channel relation.")]
        public const string DEL_PERCOMREL_UNDELETE = "10921";

        // Section 11000 holds 11001 to 11003 and 11020 to 11021. Because every ID here has five
        // digits, ordinal string order and numeric order agree across the whole class.
        [Command("Updates a person location relation.")]
        public const string PERLOCREL_UPDATE = "11001";

        [Command("Creates a new person location relation.")]
        public const string PERLOCREL_NEW = "11002";

        [Command("Deletes a person location relation.")]
        public const string PERLOCREL_DELETE = "11003";

        [Command("Completely deletes a person location relation.")]
        public const string DEL_PERLOCREL_DELETE = "11020";

        [Command("Recovers a person location relation.")]
        public const string DEL_PERLOCREL_UNDELETE = "11021";

        // Section 11100 runs from 11101 to 11121. Its IDs are distinct from PERSON_ADD_ORG,
        // PERSON_REMOVE_ORG and PERSON_MODIFY_ORG, which sit in section 11300.
        [Command("Updates a person organization relation.")]
        public const string PERORGREL_UPDATE = "11101";

        [Command("Creates a new person organization relation.")]
        public const string PERORGREL_NEW = "11102";

        [Command("Deletes a person organization relation.")]
        public const string PERORGREL_DELETE = "11103";

        [Command("Completely deletes a person organization relation.")]
        public const string DEL_PERORGREL_DELETE = "11120";

        [Command("Recovers a person organization relation.")]
        public const string DEL_PERORGREL_UNDELETE = "11121";

        // Section 11200 runs from 11201 through 11221, using the usual five slots.
        [Command("Updates an organization.")]
        public const string ORGANIZATION_UPDATE = "11201";

        [Command("Creates a new organization.")]
        public const string ORGANIZATION_NEW = "11202";

        [Command("Deletes an organization.")]
        public const string ORGANIZATION_DELETE = "11203";

        [Command("Completely deletes an organization.")]
        public const string DEL_ORGANIZATION_DELETE = "11220";

        [Command("Recovers an organization.")]
        public const string DEL_ORGANIZATION_UNDELETE = "11221";

        // Like the storage location section, person section 11300 uses the 10-series as well as
        // the 20-series. Slots 11310 to 11312 serve organization associations, and 11320 and 11321
        // serve complete delete and recover.
        [Command("Updates a person.")]
        public const string PERSON_UPDATE = "11301";

        [Command("Creates a new person.")]
        public const string PERSON_NEW = "11302";

        [Command("Deletes a person.")]
        public const string PERSON_DELETE = "11303";

        [Command("Associates a person with an organization.")]
        public const string PERSON_ADD_ORG = "11310";

        [Command("Removes an association between a person and an organization.")]
        public const string PERSON_REMOVE_ORG = "11311";

        [Command("Updates the organization relation of a person's association.")]
        public const string PERSON_MODIFY_ORG = "11312";

        [Command("Completely deletes a person.")]
        public const string DEL_PERSON_DELETE = "11320";

        [Command("Recovers a person.")]
        public const string DEL_PERSON_UNDELETE = "11321";

        // Section 11400 runs from 11401 to 11421, using the usual five suffixes.
        [Command("Updates a document.")]
        public const string DOCUMENT_UPDATE = "11401";

        [Command("Creates a new document.")]
        public const string DOCUMENT_NEW = "11402";

        [Command("Deletes a document.")]
        public const string DOCUMENT_DELETE = "11403";

        [Command("Completely deletes a document.")]
        public const string DEL_DOCUMENT_DELETE = "11420";

        [Command("Recovers a document.")]
        public const string DEL_DOCUMENT_UNDELETE = "11421";

        // Section 11500 runs from 11501 to 11521, using the usual five suffixes.
        [Command("Updates a category.")]
        public const string CATEGORY_UPDATE = "11501";

        [Command("Creates a new category.")]
        public const string CATEGORY_NEW = "11502";

        [Command("Deletes a category.")]
        public const string CATEGORY_DELETE = "11503";

        [Command("Completely deletes a category.")]
        public const string DEL_CATEGORY_DELETE = "11520";

        [Command("Recovers a category.")]
        public const string DEL_CATEGORY_UNDELETE = "11521";

        // Section 11600 runs from 11601 to 11621, using the usual five suffixes.
        [Command("Updates a file type.")]
        public const string FILETYPE_UPDATE = "11601";

        [Command("Creates a new file type.")]
        public const string FILETYPE_NEW = "11602";

        [Command("Deletes a file type.")]
        public const string FILETYPE_DELETE = "11603";

        [Command("Completely deletes a file type.")]
        public const string DEL_FILETYPE_DELETE = "11620";

        [Command("Recovers a file type.")]
        public const string DEL_FILETYPE_UNDELETE = "11621";

        // Section 11700 runs from 11701 to 11721, using the usual five suffixes.
        [Command("Updates a key word.")]
        public const string KEYWORD_UPDATE = "11701";

        [Command("Creates a new key word.")]
        public const string KEYWORD_NEW = "11702";

        [Command("Deletes a key word.")]
        public const string KEYWORD_DELETE = "11703";

        [Command("Completely deletes a key word.")]
        public const string DEL_KEYWORD_DELETE = "11720";

        [Command("Recovers a key word.")]
        public const string DEL_KEYWORD_UNDELETE = "11721";

        // Section 11800 runs from 11801 to 11821, using the usual five suffixes.
        [Command("Updates a document filter.")]
        public const string DOCFILTER_UPDATE = "11801";

        [Command("Creates a new document filter.")]
        public const string DOCFILTER_NEW = "11802";

        [Command("Deletes a document filter.")]
        public const string DOCFILTER_DELETE = "11803";

        [Command("Completely deletes a document filter.")]
        public const string DEL_DOCFILTER_DELETE = "11820";

        [Command("Recovers a document filter.")]
        public const string DEL_DOCFILTER_UNDELETE = "11821";

        // Section 11900 uses the DOCPRDDATETIME prefix for its five IDs, 11901 to 11921.
        [Command("Updates a document property detection date/time handler.")]
        public const string DOCPRDDATETIME_UPDATE = "11901";

        [Command("Creates a new document property detection date/time handler.")]
        public const string DOCPRDDATETIME_NEW = "11902";

        [Command("Deletes a document property detection date/time handler.")]
        public const string DOCPRDDATETIME_DELETE = "11903";

        [Command("Completely deletes a document property detection date/time handler.")]
        public const string DEL_DOCPRDDATETIME_DELETE = "11920";

        [Command("Recovers a document property detection date/time handler.")]
        public const string DEL_DOCPRDDATETIME_UNDELETE = "11921";

        // Section 12000 defines only the update ID 12001, so its other slots are unassigned. It is
        // the highest ID in this class and lies well below the 30000 ceiling of the declared
        // range.
        [Command("Updates a storage location directory.")]
        public const string STORLOCDIR_UPDATE = "12001";
    }
}
