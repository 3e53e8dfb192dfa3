/*
 * Defines four forms for relations between persons and communication channels as FormInfo
 * subclasses: a list, a single view, that view as a control, and a list of deleted relations. Each
 * class pairs a static Register method with a constructor, and both take the id from the class's
 * FORM_ID constant. Register passes the class and id to ContainerRegistrationHelperGeneral. The
 * constructor fetches the DocMgmtRead group from the supplied IUACGroupInfoDict and gives FormInfo
 * that group, the id and two nested messages whose German and English text is set by attributes.
 */
namespace Syretec.General.UAC.Forms.PersonCommunicationChannelRelationFI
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
        /// Every class in this namespace uses this same group key, so moving one form to another
        /// group means editing only that class's constant.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Must stay equal in Register and in the base call, which holds because both read this
        /// constant.
        /// </summary>
        private const string FORM_ID = "10900";

        /// <summary>
        /// Takes the registration container as its only input and needs nothing from an instance.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group argument comes from the dictionary's indexer on GROUP_ID; the name and
        /// description are fresh instances of the nested types below.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonCommunicationChannelRelationList_Name(),
                new Form_PersonCommunicationChannelRelationList_Description()
                )
        {
        }

        /// <summary>
        /// Nested inside ListFI, so its full type name includes the enclosing class, and it stays
        /// distinct from the same-named types in other namespaces.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Person-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("List of person communication channel relations")]
        public sealed class Form_PersonCommunicationChannelRelationList_Name : UserMessage { }

        /// <summary>
        /// Sealed with an empty body; all of its content is the two language attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste aller Person-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("List of all person communication channel relations")]
        public sealed class Form_PersonCommunicationChannelRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10901";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Same helper as ListFI but a different type argument, so each class registers itself
            // and no other.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Built exactly like ListFI, with only the id and the message types changed.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonCommunicationChannelRelationOpen_Name(),
                new Form_PersonCommunicationChannelRelationOpen_Description()
                )
        {
        }

        /// <summary>
        /// Serializable, like every message type here, so instances can be serialized with .NET
        /// serialization.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Kommunikationsweg-Beziehung")]
        [UserMessageInfoEn("View person communication channel relation")]
        public sealed class Form_PersonCommunicationChannelRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Kommunikationsweg-Beziehung")]
        [UserMessageInfoEn("Default view of a person communication channel relation")]
        public sealed class Form_PersonCommunicationChannelRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control form gets its own id, distinct from OpenFI's, so the two are registered as
        /// separate forms.
        /// </summary>
        private const string FORM_ID = "10904";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// Passes the control-specific message pair; the group is the same DocMgmtRead entry used
        /// by the other forms here.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonCommunicationChannelRelationOpenControl_Name(),
                new Form_PersonCommunicationChannelRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// Text matches the OpenFI name apart from the control suffix in each language.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Kommunikationsweg-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View person communication channel relation (control)")]
        public sealed class Form_PersonCommunicationChannelRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Kommunikationsweg-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of a person communication channel relation as a control")]
        public sealed class Form_PersonCommunicationChannelRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Each class in this namespace has a different id, including this deleted-relations list.
        /// </summary>
        private const string FORM_ID = "10930";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Even the list of deleted relations is tied to DocMgmtRead rather than to a separate
        /// group.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_PersonCommunicationChannelRelationList_Name(),
                new Form_DEL_PersonCommunicationChannelRelationList_Description()
                )
        {
        }

        /// <summary>
        /// The DEL prefix in the type name marks the messages that describe deleted relations.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Person-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("Deleted person communication channel relations")]
        public sealed class Form_DEL_PersonCommunicationChannelRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Person-Kommunikationsweg-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Person communication channel relations that have been deleted")]
        public sealed class Form_DEL_PersonCommunicationChannelRelationList_Description : UserMessage { }
    }
}
