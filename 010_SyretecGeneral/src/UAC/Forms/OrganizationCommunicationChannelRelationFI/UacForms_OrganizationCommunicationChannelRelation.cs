/*
 * Declares four form descriptors for organization-communication-channel relations: a list, a view,
 * a view as a control, and a list of deleted relations. Each FormInfo subclass is tagged for
 * container registration. Its static Register passes the type and form ID to
 * ContainerRegistrationHelperGeneral. Its constructor takes the DocMgmtRead group from the
 * dictionary it receives and gives it, the same ID and two new localized messages to the FormInfo
 * base. No class shares state with another.
 */
namespace Syretec.General.UAC.Forms.OrganizationCommunicationChannelRelationFI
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
        /// All four classes in this namespace use this group key, so they attach to the same group
        /// entry.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// This one constant feeds registration and the base constructor, so the two IDs cannot
        /// drift apart. The IDs here are 10700, 10701, 10704 and 10730, all distinct.
        /// </summary>
        private const string FORM_ID = "10700";

        /// <summary>
        /// The hook is static and builds no object. It gives the helper the generic type argument
        /// and the form ID.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group is read from the dictionary before the base constructor runs. New name and
        /// description messages are created per instance, in that order.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationCommunicationChannelRelationList_Name(),
                new Form_OrganizationCommunicationChannelRelationList_Description()
                )
        {
        }

        /// <summary>
        /// The message classes are empty and sealed. The displayed text exists only in their German
        /// and English attributes, and serializable lets the runtime's serializers accept the
        /// instances.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Organisation-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("List of organization communication channel relations")]
        public sealed class Form_OrganizationCommunicationChannelRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Organisation-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("List of all organization communication channel relations")]
        public sealed class Form_OrganizationCommunicationChannelRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10701";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationCommunicationChannelRelationOpen_Name(),
                new Form_OrganizationCommunicationChannelRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation-Kommunikationsweg-Beziehung")]
        [UserMessageInfoEn("View organization communication channel relation")]
        public sealed class Form_OrganizationCommunicationChannelRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation-Kommunikationsweg-Beziehung")]
        [UserMessageInfoEn("Default view of an organization communication channel relation")]
        public sealed class Form_OrganizationCommunicationChannelRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10704";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// Built like OpenFI, but with ID 10704 and the control-variant message types.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationCommunicationChannelRelationOpenControl_Name(),
                new Form_OrganizationCommunicationChannelRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The text differs from OpenFI's only by the control wording in each language.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation-Kommunikationsweg-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View organization communication channel relation (control)")]
        public sealed class Form_OrganizationCommunicationChannelRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation-Kommunikationsweg-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of an organization communication channel relation as a control")]
        public sealed class Form_OrganizationCommunicationChannelRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10730";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The name and description come from nested types with a Form_DEL_ prefix, which do not
        /// follow this class's name.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_OrganizationCommunicationChannelRelationList_Name(),
                new Form_DEL_OrganizationCommunicationChannelRelationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisation-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("Deleted organization communication channel relations")]
        public sealed class Form_DEL_OrganizationCommunicationChannelRelationList_Name : UserMessage { }

        /// <summary>
        /// The German and English texts both describe relations that have been deleted.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Organization communication channel relations that have been deleted")]
        public sealed class Form_DEL_OrganizationCommunicationChannelRelationList_Description : UserMessage { }
    }
}
