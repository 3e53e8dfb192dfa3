/*
 * Declares the four access groups of the DocumentManagement module, for admin, create, read and
 * update, as UACGroupInfo subclasses. Each class registers its type under its public GROUP_ID. Its
 * constructor takes the module dictionary, resolves the DocumentManagement module by key and
 * passes module, group id and two new localized messages to the base. The form classes look these
 * groups up by the same id strings, and the groups in turn need DocumentManagementMI present under
 * its MODULE_ID, giving a module to group to form chain of lookups.
 */
namespace Syretec.General.UAC.Groups
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // UAC Groups

    /// <summary>
    /// Group DocMgmtAdminGI of module DocumentManagement
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocMgmtAdminGI : UACGroupInfo
    {
        /// <summary>
        /// Has no access modifier, so it is private to this class; its text must equal
        /// DocumentManagementMI.MODULE_ID for the constructor's lookup to reach the module.
        /// </summary>
        const string MODULE_ID = "DocumentManagement";
        /// <summary>
        /// Public, unlike MODULE_ID; the form classes index the group dictionary with this same
        /// text, though they write it as a literal.
        /// </summary>
        public const string GROUP_ID = "DocMgmtAdmin";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration reads GROUP_ID, while the constructor below passes the group id as a
            // literal, so the two have to change together.
            ContainerRegistrationHelperGeneral.RegisterGroupInfo<DocMgmtAdminGI>(c, DocMgmtAdminGI.GROUP_ID);
        }

        /// <summary>
        /// Resolves the module through the MODULE_ID constant, then builds a new name and
        /// description message for each instance.
        /// </summary>
        public DocMgmtAdminGI(IUACModuleInfoDict moduleDict)
            : base(
                moduleDict[MODULE_ID],
                "DocMgmtAdmin",
                new GroupInfo_DocMgmtAdmin_Name(),
                new GroupInfo_DocMgmtAdmin_Description()
                )
        {
        }



        /// <summary>
        /// Represents a userMessage storing name of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenverwaltung - Administration")]
        [UserMessageInfoEn("Document management - administration")]
        public sealed class GroupInfo_DocMgmtAdmin_Name : UserMessage
        {
            /// <summary>
            /// Message types carry their text only in the attributes and are created with new in
            /// the group constructor.
            /// </summary>
            public GroupInfo_DocMgmtAdmin_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Berechtigungen für die Administration der Dokumentenverwaltung")]
        [UserMessageInfoEn("Access rights for the administration of the document management")]
        public sealed class GroupInfo_DocMgmtAdmin_Description : UserMessage
        {
            public GroupInfo_DocMgmtAdmin_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Group DocMgmtCreateGI of module DocumentManagement
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocMgmtCreateGI : UACGroupInfo
    {
        const string MODULE_ID = "DocumentManagement";
        /// <summary>
        /// Per its messages, this single group covers both creating and deleting documents.
        /// </summary>
        public const string GROUP_ID = "DocMgmtCreate";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterGroupInfo<DocMgmtCreateGI>(c, DocMgmtCreateGI.GROUP_ID);
        }

        /// <summary>
        /// Same pattern as DocMgmtAdminGI, with DocMgmtCreate as the literal group id.
        /// </summary>
        public DocMgmtCreateGI(IUACModuleInfoDict moduleDict)
            : base(
                moduleDict[MODULE_ID],
                "DocMgmtCreate",
                new GroupInfo_DocMgmtCreate_Name(),
                new GroupInfo_DocMgmtCreate_Description()
                )
        {
        }



        /// <summary>
        /// Represents a userMessage storing name of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenverwaltung - Anlegen und Löschen")]
        [UserMessageInfoEn("Document management - Create and delete")]
        public sealed class GroupInfo_DocMgmtCreate_Name : UserMessage
        {
            public GroupInfo_DocMgmtCreate_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Berechtigungen für das Anlegen und Löschen von Dokumenten")]
        [UserMessageInfoEn("Acess rights to create and delete document")]
        public sealed class GroupInfo_DocMgmtCreate_Description : UserMessage
        {
            public GroupInfo_DocMgmtCreate_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Group DocMgmtReadGI of module DocumentManagement
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocMgmtReadGI : UACGroupInfo
    {
        const string MODULE_ID = "DocumentManagement";
        /// <summary>
        /// Every storage location, file and file type form except OrphanFI resolves its group by
        /// this key.
        /// </summary>
        public const string GROUP_ID = "DocMgmtRead";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterGroupInfo<DocMgmtReadGI>(c, DocMgmtReadGI.GROUP_ID);
        }

        /// <summary>
        /// The literal group id must stay equal to GROUP_ID above and to the keys the read forms
        /// use.
        /// </summary>
        public DocMgmtReadGI(IUACModuleInfoDict moduleDict)
            : base(
                moduleDict[MODULE_ID],
                "DocMgmtRead",
                new GroupInfo_DocMgmtRead_Name(),
                new GroupInfo_DocMgmtRead_Description()
                )
        {
        }



        /// <summary>
        /// Represents a userMessage storing name of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenverwaltung - Lesen")]
        [UserMessageInfoEn("Document management - read")]
        public sealed class GroupInfo_DocMgmtRead_Name : UserMessage
        {
            public GroupInfo_DocMgmtRead_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Lesender Zugriff auf Dokumente")]
        [UserMessageInfoEn("Read access to documents")]
        public sealed class GroupInfo_DocMgmtRead_Description : UserMessage
        {
            public GroupInfo_DocMgmtRead_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Group DocMgmtUpdateGI of module DocumentManagement
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocMgmtUpdateGI : UACGroupInfo
    {
        const string MODULE_ID = "DocumentManagement";
        /// <summary>
        /// OrphanFI is the form that resolves its group by this key.
        /// </summary>
        public const string GROUP_ID = "DocMgmtUpdate";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterGroupInfo<DocMgmtUpdateGI>(c, DocMgmtUpdateGI.GROUP_ID);
        }

        /// <summary>
        /// Resolves the same module as the other three groups, so all four groups hang off one
        /// DocumentManagement module entry.
        /// </summary>
        public DocMgmtUpdateGI(IUACModuleInfoDict moduleDict)
            : base(
                moduleDict[MODULE_ID],
                "DocMgmtUpdate",
                new GroupInfo_DocMgmtUpdate_Name(),
                new GroupInfo_DocMgmtUpdate_Description()
                )
        {
        }



        /// <summary>
        /// Represents a userMessage storing name of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenmanagement - Ändern")]
        [UserMessageInfoEn("Document management - update")]
        public sealed class GroupInfo_DocMgmtUpdate_Name : UserMessage
        {
            public GroupInfo_DocMgmtUpdate_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of group token
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Schreibender Zugriff auf Dokumente")]
        [UserMessageInfoEn("Write access on documents")]
        public sealed class GroupInfo_DocMgmtUpdate_Description : UserMessage
        {
            public GroupInfo_DocMgmtUpdate_Description()
                : base()
            {

            }
        }

    }
}
