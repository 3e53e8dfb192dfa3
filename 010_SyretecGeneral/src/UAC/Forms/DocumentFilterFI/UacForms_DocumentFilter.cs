/*
 * Sets up the four document filter forms, all tied to DocMgmtRead: list 11800, view 11801, control
 * view 11802 and recycle-bin list 11830. Each class has a static Register method that gives
 * RegisterFormInfo its own type and FORM_ID. Its constructor looks up GROUP_ID in the group
 * dictionary and passes that group, FORM_ID and two new localized messages to FormInfo. The IDs
 * and groups follow the same layout as the date setting forms, only in the 118xx block.
 */
namespace Syretec.General.UAC.Forms.DocumentFilterFI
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
        /// Block 118xx; offset 00 is the list.
        /// </summary>
        private const string FORM_ID = "11800";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The group dictionary is read only here, once, under GROUP_ID. This class keeps nothing
        /// from it beyond what it passes to FormInfo.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentFilterList_Name(),
                new Form_DocumentFilterList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Liste der Dokumentenfilter")]
        [UserMessageInfoEn("List of document filters")]
        public sealed class Form_DocumentFilterList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dokumentenfilter")]
        [UserMessageInfoEn("List of all document filters")]
        public sealed class Form_DocumentFilterList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 01 is the view of a single filter.
        /// </summary>
        private const string FORM_ID = "11801";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentFilterOpen_Name(),
                new Form_DocumentFilterOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokumentenfilter")]
        [UserMessageInfoEn("View document filter")]
        public sealed class Form_DocumentFilterOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Dokumentenfilters")]
        [UserMessageInfoEn("Default view of a document filter")]
        public sealed class Form_DocumentFilterOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 02 is the control form of the view, one above the plain view.
        /// </summary>
        private const string FORM_ID = "11802";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// This constructor forwards the same group as the plain view, since both constants name
        /// DocMgmtRead.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentFilterOpenControl_Name(),
                new Form_DocumentFilterOpenControl_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokumentenfilter (Steuerelement)")]
        [UserMessageInfoEn("View document filter (control)")]
        public sealed class Form_DocumentFilterOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Dokumentenfilters als Steuerelement")]
        [UserMessageInfoEn("Default view of a document filter as a control")]
        public sealed class Form_DocumentFilterOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 30 is the list of deleted filters, kept in the read group like the other
        /// recycle-bin lists.
        /// </summary>
        private const string FORM_ID = "11830";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocumentFilterList_Name(),
                new Form_DEL_DocumentFilterList_Description()
                )
        {
        }

        /// <summary>
        /// These texts for the deleted-filters list follow the same DEL_ naming as the other
        /// recycle-bin message pairs.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumentenfilter")]
        [UserMessageInfoEn("Deleted document filters")]
        public sealed class Form_DEL_DocumentFilterList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dokumentenfilter, die gelöscht wurden")]
        [UserMessageInfoEn("Document filters that have been deleted")]
        public sealed class Form_DEL_DocumentFilterList_Description : UserMessage { }
    }
}
