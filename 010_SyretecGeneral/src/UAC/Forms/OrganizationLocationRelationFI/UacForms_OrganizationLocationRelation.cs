/*
 * Defines four forms for organization-location relations (a list, a single view, that view as a
 * control, and a list of deleted relations), each as a FormInfo subclass in the DocMgmtRead group.
 * Every class follows the same pattern. A static Register call hands the class type and its
 * FORM_ID to ContainerRegistrationHelperGeneral. The constructor resolves GROUP_ID through the
 * IUACGroupInfoDict it is given and passes the group, the id and two nested localized messages to
 * FormInfo. The classes share nothing but the group key string.
 */
namespace Syretec.General.UAC.Forms.OrganizationLocationRelationFI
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
        /// Read through the dictionary indexer during construction; the string itself is never
        /// passed to FormInfo.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Serves as both the registration key and the id stored by FormInfo, so editing it changes
        /// both.
        /// </summary>
        private const string FORM_ID = "10800";

        /// <summary>
        /// Never called in the code shown; the attribute marks it, and it takes the container and
        /// returns nothing.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The message objects are created with new on each construction, so every ListFI holds its
        /// own name and description instances.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationLocationRelationList_Name(),
                new Form_OrganizationLocationRelationList_Description()
                )
        {
        }

        /// <summary>
        /// The English and German display text for the form name comes only from the two
        /// attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Organisation-Ort-Beziehungen")]
        [UserMessageInfoEn("List of organization location relations")]
        public sealed class Form_OrganizationLocationRelationList_Name : UserMessage { }

        /// <summary>
        /// Passed to FormInfo as the last argument, after the name, so swapping the two argument
        /// positions would exchange name and description.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste aller Organisation-Ort-Beziehungen")]
        [UserMessageInfoEn("List of all organization location relations")]
        public sealed class Form_OrganizationLocationRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10801";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The type argument names the class being registered; a copy of this method in another
            // class must change both the type and the id.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Same group key as ListFI; only the id and the message types distinguish this form.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationLocationRelationOpen_Name(),
                new Form_OrganizationLocationRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation-Ort-Beziehung")]
        [UserMessageInfoEn("View organization location relation")]
        public sealed class Form_OrganizationLocationRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation-Ort-Beziehung")]
        [UserMessageInfoEn("Default view of an organization location relation")]
        public sealed class Form_OrganizationLocationRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control variant gets its own id and is registered independently of OpenFI.
        /// </summary>
        private const string FORM_ID = "10804";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationLocationRelationOpenControl_Name(),
                new Form_OrganizationLocationRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// Marked as a control by the suffix in both languages; otherwise the same text as the
        /// OpenFI name.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation-Ort-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View organization location relation (control)")]
        public sealed class Form_OrganizationLocationRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation-Ort-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of an organization location relation as a control")]
        public sealed class Form_OrganizationLocationRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Every form in this namespace, including the deleted-relations list, uses the DocMgmtRead
        /// group key.
        /// </summary>
        private const string FORM_ID = "10830";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_OrganizationLocationRelationList_Name(),
                new Form_DEL_OrganizationLocationRelationList_Description()
                )
        {
        }

        /// <summary>
        /// The DEL prefix in these message names matches the deleted-relations list this form
        /// describes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisation-Ort-Beziehungen")]
        [UserMessageInfoEn("Deleted organization location relations")]
        public sealed class Form_DEL_OrganizationLocationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Organization location relations that have been deleted")]
        public sealed class Form_DEL_OrganizationLocationRelationList_Description : UserMessage { }
    }
}
