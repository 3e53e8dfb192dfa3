/*
 * Describes four document-kind forms as FormInfo subclasses flagged for container registration: a
 * list, a view, a view as a control, and a list of deleted kinds. Each class's static Register
 * passes its type and form ID to ContainerRegistrationHelperGeneral. Its constructor takes the
 * DocMgmtRead group from the dictionary it is given and hands that group, the same form ID and two
 * new localized messages to the FormInfo base. The classes share no state, and each keeps its own
 * constants and nested message types.
 */
namespace Syretec.General.UAC.Forms.DocumentKindFI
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
        /// The constructor uses this key with the group dictionary. All four classes here use the
        /// same key, so they all attach to one group entry.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// One constant feeds both Register and the base constructor, so the registered ID and the
        /// ID held by the FormInfo cannot diverge. The IDs in this namespace are 10400, 10401,
        /// 10404 and 10430, and none repeats.
        /// </summary>
        private const string FORM_ID = "10400";

        /// <summary>
        /// The attribute picks out this static hook. It builds no instance and passes only the type
        /// argument and the form ID to the helper.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group is read from the dictionary before the base constructor runs. Each new ListFI
        /// gets its own new name and description message objects, passed in that order.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentKindList_Name(),
                new Form_DocumentKindList_Description()
                )
        {
        }

        /// <summary>
        /// The message classes have no members, and their wording comes only from the German and
        /// English attributes. To change the displayed text, change these attribute strings.
        /// Serializable lets the runtime's serializers accept the instances.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Dokumentenarten")]
        [UserMessageInfoEn("List of document kinds")]
        public sealed class Form_DocumentKindList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dokumentenarten")]
        [UserMessageInfoEn("List of all document kinds")]
        public sealed class Form_DocumentKindList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10401";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentKindOpen_Name(),
                new Form_DocumentKindOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokumentenart")]
        [UserMessageInfoEn("View document kind")]
        public sealed class Form_DocumentKindOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokumentenart")]
        [UserMessageInfoEn("Default view of a document kind")]
        public sealed class Form_DocumentKindOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentKindOpenControl_Name(),
                new Form_DocumentKindOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The text matches OpenFI's messages except for the added control wording in each
        /// language.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Dokumentenart (Steuerelement)")]
        [UserMessageInfoEn("View document kind (control)")]
        public sealed class Form_DocumentKindOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokumentenart als Steuerelement")]
        [UserMessageInfoEn("Default view of a document kind as a control")]
        public sealed class Form_DocumentKindOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10430";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The message types used here start with a Form_DEL_ prefix instead of the class name, and
        /// the constructor must refer to the nested types by exactly those names.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocumentKindList_Name(),
                new Form_DEL_DocumentKindList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumentenarten")]
        [UserMessageInfoEn("Deleted document kinds")]
        public sealed class Form_DEL_DocumentKindList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dokumentenarten, die gelöscht wurden")]
        [UserMessageInfoEn("Document kinds that have been deleted")]
        public sealed class Form_DEL_DocumentKindList_Description : UserMessage { }
    }
}
