/*
 * Declares four form descriptors for document-organization relations: a list, a view, a view as a
 * control, and a list of deleted relations. Registration and construction are separate steps. The
 * static Register passes only the type and form ID to ContainerRegistrationHelperGeneral. The
 * constructor, given an IUACGroupInfoDict, fetches the DocMgmtRead group and supplies it, the ID
 * and two new localized messages to FormInfo. Names such as ListFI and OpenFI recur in sibling
 * namespaces, so only the namespace tells these classes apart.
 */
namespace Syretec.General.UAC.Forms.DocumentOrganizationRelationFI
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // UAC Forms

    /// <summary>
    /// Form ListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListFI : FormInfo
    {
        /// <summary>
        /// All four classes in this namespace look up this one group key.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Both Register and the constructor read this constant, so editing it changes both in
        /// step. The IDs here are 10500, 10501, 10504 and 10530, which are distinct within the
        /// namespace.
        /// </summary>
        private const string FORM_ID = "10500";

        /// <summary>
        /// The method is static and needs no instance. Only the generic type argument and FORM_ID
        /// reach the helper.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Each construction creates new message objects, so FormInfo objects share no message
        /// instance.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOrganizationRelationList_Name(),
                new Form_DocumentOrganizationRelationList_Description()
                )
        {
        }

        /// <summary>
        /// The classes are empty and sealed. The displayed text lives only in these attributes, one
        /// German and one English string per class.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Dokument-Organisation-Beziehungen")]
        [UserMessageInfoEn("List of document organization relations")]
        public sealed class Form_DocumentOrganizationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dokument-Organisation-Beziehungen")]
        [UserMessageInfoEn("List of all document organization relations")]
        public sealed class Form_DocumentOrganizationRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10501";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOrganizationRelationOpen_Name(),
                new Form_DocumentOrganizationRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument-Organisation-Beziehung")]
        [UserMessageInfoEn("View document organization relation")]
        public sealed class Form_DocumentOrganizationRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokument-Organisation-Beziehung")]
        [UserMessageInfoEn("Default view of a document organization relation")]
        public sealed class Form_DocumentOrganizationRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10504";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// The constructor follows the same order as OpenFI: the group lookup, then this form's ID,
        /// then the name and description messages built from the nested types below.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOrganizationRelationOpenControl_Name(),
                new Form_DocumentOrganizationRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The wording is the same as OpenFI's messages plus a control marker in both languages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument-Organisation-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View document organization relation (control)")]
        public sealed class Form_DocumentOrganizationRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokument-Organisation-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of a document organization relation as a control")]
        public sealed class Form_DocumentOrganizationRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10530";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The message types have the Form_DEL_ prefix rather than the class name, and their text
        /// in both languages speaks of deleted relations.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocumentOrganizationRelationList_Name(),
                new Form_DEL_DocumentOrganizationRelationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokument-Organisation-Beziehungen")]
        [UserMessageInfoEn("Deleted document organization relations")]
        public sealed class Form_DEL_DocumentOrganizationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dokument-Organisation-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Document organization relations that have been deleted")]
        public sealed class Form_DEL_DocumentOrganizationRelationList_Description : UserMessage { }
    }
}
