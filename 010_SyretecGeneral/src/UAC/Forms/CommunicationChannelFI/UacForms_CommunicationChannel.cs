/*
 * Sets up four communication channel forms, all in DocMgmtRead: a list (10100), a single view
 * (10101), that view as an embedded control (10104) and a list of deleted channels (10130). Every
 * class follows one pattern. Its static Register method passes its own type and FORM_ID to
 * RegisterFormInfo. Its constructor, given the group dictionary, passes the group under GROUP_ID,
 * FORM_ID and a new name and description message to FormInfo. The nested UserMessage classes hold
 * no code; their texts come only from their German and English attributes.
 */
namespace Syretec.General.UAC.Forms.CommunicationChannelFI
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
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The IDs here share the 101 prefix and differ in the last two digits: 00 list, 01 view,
        /// 04 control view, 30 recycle bin.
        /// </summary>
        private const string FORM_ID = "10100";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group dictionary is indexed once, with GROUP_ID. The form therefore belongs to
        /// whatever group the dictionary holds under DocMgmtRead when the constructor runs.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_CommunicationChannelList_Name(),
                new Form_CommunicationChannelList_Description()
                )
        {
        }

        /// <summary>
        /// Name and description are two separate message classes, and FormInfo receives a new
        /// instance of each, name first.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Kommunikationswege")]
        [UserMessageInfoEn("List of communication channels")]
        public sealed class Form_CommunicationChannelList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Kommunikationswege")]
        [UserMessageInfoEn("List of all communication channels")]
        public sealed class Form_CommunicationChannelList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10101";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_CommunicationChannelOpen_Name(),
                new Form_CommunicationChannelOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Kommunikationsweg")]
        [UserMessageInfoEn("View communication channel")]
        public sealed class Form_CommunicationChannelOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Kommunikationswegs")]
        [UserMessageInfoEn("Default view of a communication channel")]
        public sealed class Form_CommunicationChannelOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// This control view uses offset 04, while the control views for date settings, documents
        /// and document filters use offset 02.
        /// </summary>
        private const string FORM_ID = "10104";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_CommunicationChannelOpenControl_Name(),
                new Form_CommunicationChannelOpenControl_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Kommunikationsweg (Steuerelement)")]
        [UserMessageInfoEn("View communication channel (control)")]
        public sealed class Form_CommunicationChannelOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Kommunikationswegs als Steuerelement")]
        [UserMessageInfoEn("Default view of a communication channel as a control")]
        public sealed class Form_CommunicationChannelOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 30 sets the recycle-bin list apart from the 0x offsets of the forms for live
        /// items. The deleted list still takes the read group.
        /// </summary>
        private const string FORM_ID = "10130";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_CommunicationChannelList_Name(),
                new Form_DEL_CommunicationChannelList_Description()
                )
        {
        }

        /// <summary>
        /// These are the texts for the list of deleted channels. Every recycle-bin message pair in
        /// these forms carries the DEL_ part in its class names.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Kommunikationswege")]
        [UserMessageInfoEn("Deleted communication channels")]
        public sealed class Form_DEL_CommunicationChannelList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Kommunikationswege, die gelöscht wurden")]
        [UserMessageInfoEn("Communication channels that have been deleted")]
        public sealed class Form_DEL_CommunicationChannelList_Description : UserMessage { }
    }
}
