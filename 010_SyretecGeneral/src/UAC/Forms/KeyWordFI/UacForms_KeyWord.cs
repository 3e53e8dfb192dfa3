/*
 * Declares five keyword forms: a list, a view, a view as a control, a multi-select list, and a
 * list of deleted keywords. Each is a FormInfo subclass whose static Register hands its type and
 * form ID to ContainerRegistrationHelperGeneral. Its constructor resolves the DocMgmtRead group
 * from the supplied IUACGroupInfoDict and passes it to the base with the same form ID and two new
 * German/English messages. Class names here repeat in sibling namespaces, so only the namespace
 * tells them apart. The classes hold no shared state.
 */
namespace Syretec.General.UAC.Forms.KeyWordFI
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
        /// This is the one group key used by all five classes in this namespace.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// This constant is read both when registering and when building the FormInfo, so they
        /// agree. The IDs here are 11700, 11701, 11702, 11704 and 11730, with no repeats.
        /// </summary>
        private const string FORM_ID = "11700";

        /// <summary>
        /// The method is static and instance-free. It hands over only the type argument and
        /// FORM_ID.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group lookup and both message objects are produced in the base-call arguments. Each
        /// instance gets new messages, passed name first, then description.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_KeyWordList_Name(),
                new Form_KeyWordList_Description()
                )
        {
        }

        /// <summary>
        /// These classes have no body. Their text is set only by the German and English attributes,
        /// and serializable makes the instances acceptable to the runtime's serializers.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Schlagworte")]
        [UserMessageInfoEn("List of key words")]
        public sealed class Form_KeyWordList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Schlagworte")]
        [UserMessageInfoEn("List of all key words")]
        public sealed class Form_KeyWordList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11701";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_KeyWordOpen_Name(),
                new Form_KeyWordOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Schlagwort")]
        [UserMessageInfoEn("View key word")]
        public sealed class Form_KeyWordOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Schlagworts")]
        [UserMessageInfoEn("Default view of a key word")]
        public sealed class Form_KeyWordOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control view uses 11702, and 11704 is taken by the multi-select list below.
        /// </summary>
        private const string FORM_ID = "11702";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_KeyWordOpenControl_Name(),
                new Form_KeyWordOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The wording matches OpenFI's with a control marker added in each language.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Schlagwort (Steuerelement)")]
        [UserMessageInfoEn("View key word (control)")]
        public sealed class Form_KeyWordOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Schlagworts als Steuerelement")]
        [UserMessageInfoEn("Default view of a key word as a control")]
        public sealed class Form_KeyWordOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form ListMultiSelectFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListMultiSelectFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// This ID is separate from the plain list's 11700, so both lists register side by side.
        /// </summary>
        private const string FORM_ID = "11704";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListMultiSelectFI>(c, FORM_ID);
        }

        public ListMultiSelectFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_KeyWordListMultiSelect_Name(),
                new Form_KeyWordListMultiSelect_Description()
                )
        {
        }

        /// <summary>
        /// Both languages label this list as multi-select, unlike the plain list's messages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Schlagworte (Mehrfachauswahl)")]
        [UserMessageInfoEn("List of key words (multi select)")]
        public sealed class Form_KeyWordListMultiSelect_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Schlagworte für Mehrfachauswahl")]
        [UserMessageInfoEn("List of all key words for multi select")]
        public sealed class Form_KeyWordListMultiSelect_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11730";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_KeyWordList_Name(),
                new Form_DEL_KeyWordList_Description()
                )
        {
        }

        /// <summary>
        /// The message types carry a Form_DEL_ prefix instead of the class name, and their text
        /// speaks of deleted keywords.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Schlagworte")]
        [UserMessageInfoEn("Deleted key words")]
        public sealed class Form_DEL_KeyWordList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Schlagworte, die gelöscht wurden")]
        [UserMessageInfoEn("Key words that have been deleted")]
        public sealed class Form_DEL_KeyWordList_Description : UserMessage { }
    }
}
