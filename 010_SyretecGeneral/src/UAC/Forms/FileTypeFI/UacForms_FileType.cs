/*
 * Declares five file-type forms as FormInfo subclasses tagged for container registration: a list,
 * a view, a view as a control, a multi-select list, and a list of deleted file types. The static
 * Register of each class passes its type and form ID to ContainerRegistrationHelperGeneral. Its
 * constructor reads the DocMgmtRead group from the dictionary it is given and hands that group,
 * the same ID and two new localized messages to FormInfo. Each class keeps its own constants and
 * nested message types and shares nothing with the others.
 */
namespace Syretec.General.UAC.Forms.FileTypeFI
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
        /// All five classes in this namespace use this group key.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// One constant drives both registration and the base constructor. The IDs in this
        /// namespace are 11600, 11601, 11602, 11604 and 11630, each used once.
        /// </summary>
        private const string FORM_ID = "11600";

        /// <summary>
        /// The hook is static and receives the container. It passes the type as a generic argument
        /// together with the form ID.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group is fetched from the dictionary in the base-call arguments. New name and
        /// description objects are created for each instance, in that order.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_FileTypeList_Name(),
                new Form_FileTypeList_Description()
                )
        {
        }

        /// <summary>
        /// The message classes are empty and sealed. Their wording comes only from the German and
        /// English attributes, and serializable lets the runtime's serializers handle the
        /// instances.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Dateiarten")]
        [UserMessageInfoEn("List of file types")]
        public sealed class Form_FileTypeList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dateiarten")]
        [UserMessageInfoEn("List of all file types")]
        public sealed class Form_FileTypeList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11601";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_FileTypeOpen_Name(),
                new Form_FileTypeOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dateiart")]
        [UserMessageInfoEn("View file type")]
        public sealed class Form_FileTypeOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dateiart")]
        [UserMessageInfoEn("Default view of a file type")]
        public sealed class Form_FileTypeOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control view here uses 11602, and 11604 belongs to the multi-select list below.
        /// </summary>
        private const string FORM_ID = "11602";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_FileTypeOpenControl_Name(),
                new Form_FileTypeOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The text repeats OpenFI's wording with a control marker in both languages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Dateiart (Steuerelement)")]
        [UserMessageInfoEn("View file type (control)")]
        public sealed class Form_FileTypeOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dateiart als Steuerelement")]
        [UserMessageInfoEn("Default view of a file type as a control")]
        public sealed class Form_FileTypeOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form ListMultiSelectFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListMultiSelectFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The multi-select list gets its own ID, distinct from the plain list's 11600.
        /// </summary>
        private const string FORM_ID = "11604";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListMultiSelectFI>(c, FORM_ID);
        }

        public ListMultiSelectFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_FileTypeListMultiSelect_Name(),
                new Form_FileTypeListMultiSelect_Description()
                )
        {
        }

        /// <summary>
        /// Both languages mark this list as multi-select, which distinguishes it from the plain
        /// list's text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Dateiarten (Mehrfachauswahl)")]
        [UserMessageInfoEn("List of file types (multi select)")]
        public sealed class Form_FileTypeListMultiSelect_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dateiarten für Mehrfachauswahl")]
        [UserMessageInfoEn("List of all file types for multi select")]
        public sealed class Form_FileTypeListMultiSelect_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11630";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_FileTypeList_Name(),
                new Form_DEL_FileTypeList_Description()
                )
        {
        }

        /// <summary>
        /// The message types use a Form_DEL_ prefix rather than the class name. Their text
        /// describes file types that have been deleted.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dateiarten")]
        [UserMessageInfoEn("Deleted file types")]
        public sealed class Form_DEL_FileTypeList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dateiarten, die gelöscht wurden")]
        [UserMessageInfoEn("File types that have been deleted")]
        public sealed class Form_DEL_FileTypeList_Description : UserMessage { }
    }
}
