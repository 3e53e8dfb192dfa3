/*
 * Static text helpers that turn entity field values into display strings for the
 * document-management client. Most take a single name and return it unchanged. The relation
 * helpers join two names with a hyphen. The person helper delegates to DocMgmtNameHelper to build
 * a full name from title, first and last name. Three of the single-name helpers are declared as
 * string extension methods; the rest must be called as plain static methods.
 */
using Syretec.General;

namespace Syretec.Client.Converters
{
    /// <summary>
    /// A static class, so the helpers hold no state and can be called from anywhere without an
    /// instance.
    /// </summary>
    public static class DocMgmtConverters
    {
        /// <summary>
        /// Identity mapping: the storage location name is returned as given, including null.
        /// </summary>
        public static string GetStorageLocationName(string name)
        {
            return name;
        }

        /// <summary>
        /// Declared with this, so it can be called as name.GetDocumentKindConverter(); it returns
        /// the same string.
        /// </summary>
        public static string GetDocumentKindConverter(this string name)
        {
            return name;
        }

        /// <summary>
        /// Also an extension method; it returns its input unchanged.
        /// </summary>
        public static string GetDocumentOrganizationRelationConverter(this string name)
        {
            return name;
        }

        public static string GetDocumentPersonRelationConverter(string name)
        {
            return name;
        }

        public static string GetOrganizationCommunicationChannelRelationConverter(string name)
        {
            return name;
        }

        public static string GetOrganizationLocationRelationConverter(string name)
        {
            return name;
        }

        /// <summary>
        /// The only single-entity helper that combines several fields; how title, first and last
        /// name are joined is left to DocMgmtNameHelper.GetPersonFullName.
        /// </summary>
        public static string GetPersonConverter(string title, string firstName, string lastName)
        {
            return DocMgmtNameHelper.GetPersonFullName(title, firstName, lastName);
        }

        public static string GetPersonCommunicationChannelRelationConverter(string name)
        {
            return name;
        }

        public static string GetPersonLocationRelationConverter(string name)
        {
            return name;
        }

        public static string GetPersonOrganizationRelationConverter(string name)
        {
            return name;
        }

        public static string GetOrganizationConverter(string name)
        {
            return name;
        }
        /// <summary>
        /// Joins the two names with a hyphen and no spaces: "Main" and "Phone" give "Main-Phone".
        /// String concatenation treats null as empty, so a null orgName with "Phone" gives
        /// "-Phone".
        /// </summary>
        public static string GetOrganization_CommunicationChannelConverter(string orgName, string comName)
        {
            return orgName + "-" + comName;
        }

        /// <summary>
        /// Same hyphen pattern: organization name first, then location name.
        /// </summary>
        public static string GetOrganization_LocationConverter(string orgName, string locName)
        {
            return orgName + "-" + locName;
        }

        public static string GetPerson_CommunicationChannelConverter(string personName, string conName)
        {
            return personName + "-" + conName;
        }

        public static string GetPerson_LocationConverter(string personName, string locName)
        {
            return personName + "-" + locName;
        }

        /// <summary>
        /// The person name comes first, then the organization name; "P" and "O" give "P-O".
        /// </summary>
        public static string GetPerson_OrganizationConverter(string personName, string organizationName)
        {
            return personName + "-" + organizationName;
        }

        public static string GetDocumentConverter(string name)
        {
            return name;
        }

        /// <summary>
        /// Document relations put the document name first and the related entity second.
        /// </summary>
        public static string GetDocument_PersonConverter(string documentName, string personName)
        {
            return documentName + "-" + personName;
        }

        public static string GetDocument_OrganizationConverter(string documentName, string organizationName)
        {
            return documentName + "-" + organizationName;
        }

        public static string GetDocument_KeyWordConverter(string documentName, string keyWordName)
        {
            return documentName + "-" + keyWordName;
        }

        /// <summary>
        /// With an empty categoryName the result still ends in the hyphen, e.g. "Doc-".
        /// </summary>
        public static string GetDocument_CategoryConverter(string documentName, string categoryName)
        {
            return documentName + "-" + categoryName;
        }

        public static string GetFileTypeConverter(string name)
        {
            return name;
        }


        public static string GetKeyWordConverter(string name)
        {
            return name;
        }

        public static string GetCategoryConverter(string name)
        {
            return name;
        }

        public static string GetDocumentFilterConverter(string name)
        {
            return name;
        }


        /// <summary>
        /// The date-time detail and pattern helpers pass their text through without parsing or
        /// formatting it.
        /// </summary>
        public static string GetDocPropDetDateTimeConverter(string name)
        {
            return name;
        }

        public static string GetDocPropDetDateTimePatternConverter(string name)
        {
            return name;
        }

        /// <summary>
        /// The third extension method in the class; it returns the directory name unchanged.
        /// </summary>
        public static string GetStorageLocationDirectoryConverter(this string name)
        {
            return name;
        }

        public static string GetStorageLocationFileConverter(string name)
        {
            return name;
        }

        /// <summary>
        /// Exclusion and evaluation directory names are displayed exactly as stored.
        /// </summary>
        public static string GetStorageLocationDirectory_ExclusionConverter(string name)
        {
            return name;
        }

        public static string GetStorageLocationDirectory_EvaluationConverter(string name)
        {
            return name;
        }

        /// <summary>
        /// Storage location name first, then file type name; "Docs" and "pdf" give "Docs-pdf".
        /// </summary>
        public static string GetStorageLocation_FileTypeConverter(string slName, string ftName)
        {
            return slName + "-" + ftName;
        }





    }
}
