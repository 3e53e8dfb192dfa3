/*
 * Sets up the four date setting forms, all in DocMgmtRead: list 11900, view 11901, view as a
 * control 11902 and recycle-bin list 11930. Each Register method hands RegisterFormInfo the class
 * type with its FORM_ID. When the class is built with the group dictionary, it forwards to
 * FormInfo the group for GROUP_ID, the same FORM_ID and new name and description messages. The
 * four classes differ only in their constants and texts.
 */
namespace Syretec.General.UAC.Forms.DocPropDetDateTimeFI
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
        /// This is block 119xx. Offset 00 is the list, as with the list forms of channels,
        /// documents and filters.
        /// </summary>
        private const string FORM_ID = "11900";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Register passes the same constant that the constructor forwards. Changing it
            // therefore moves the registration key and the form's own ID at the same time.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocPropDetDateTimeList_Name(),
                new Form_DocPropDetDateTimeList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Liste der Datumseinstellungen")]
        [UserMessageInfoEn("List of date settings")]
        public sealed class Form_DocPropDetDateTimeList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Datumseinstellungen")]
        [UserMessageInfoEn("List of all date settings")]
        public sealed class Form_DocPropDetDateTimeList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 01 sits one above the list, the same place the single views of channels,
        /// documents and document filters take.
        /// </summary>
        private const string FORM_ID = "11901";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// A new pair of message objects is made on each construction and passed name first, then
        /// description, the order used by every form here.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocPropDetDateTimeOpen_Name(),
                new Form_DocPropDetDateTimeOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Datumseinstellung")]
        [UserMessageInfoEn("View date setting")]
        public sealed class Form_DocPropDetDateTimeOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Datumseinstellung")]
        [UserMessageInfoEn("Default view of a date setting")]
        public sealed class Form_DocPropDetDateTimeOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control view takes offset 02, next to the plain view at 01.
        /// </summary>
        private const string FORM_ID = "11902";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocPropDetDateTimeOpenControl_Name(),
                new Form_DocPropDetDateTimeOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// These texts differ from those of the plain view only by the added control wording in
        /// both languages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Datumseinstellung (Steuerelement)")]
        [UserMessageInfoEn("View date setting (control)")]
        public sealed class Form_DocPropDetDateTimeOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Datumseinstellung als Steuerelement")]
        [UserMessageInfoEn("Default view of a date setting as a control")]
        public sealed class Form_DocPropDetDateTimeOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 30 is for deleted date settings. Changing GROUP_ID here would move the recycle
        /// bin out of the read group that every other form of this block shares.
        /// </summary>
        private const string FORM_ID = "11930";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocPropDetDateTimeList_Name(),
                new Form_DEL_DocPropDetDateTimeList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Datumseinstellungen")]
        [UserMessageInfoEn("Deleted date settings")]
        public sealed class Form_DEL_DocPropDetDateTimeList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Datumseinstellungen, die gelöscht wurden")]
        [UserMessageInfoEn("Date settings that have been deleted")]
        public sealed class Form_DEL_DocPropDetDateTimeList_Description : UserMessage { }
    }
}
