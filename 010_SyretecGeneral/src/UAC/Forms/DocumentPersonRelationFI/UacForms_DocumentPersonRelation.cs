/*
 * Declares four form descriptors for document-person relations: a list, a view, a view as a
 * control, and a list of deleted relations. Each is a FormInfo subclass marked for container
 * registration. Its static Register hands the type and form ID to
 * ContainerRegistrationHelperGeneral. Its constructor resolves the DocMgmtRead group from the
 * given dictionary and passes that group, the same ID and two new German/English messages to the
 * base. No state is shared between the classes.
 */
namespace Syretec.General.UAC.Forms.DocumentPersonRelationFI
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
        /// This is the same group key used by every class in this namespace, so all of them resolve
        /// to one entry of the dictionary.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Registration and the FormInfo base both take this value. The four IDs here are 10600,
        /// 10601, 10604 and 10630, all different.
        /// </summary>
        private const string FORM_ID = "10600";

        /// <summary>
        /// The helper receives the class as a type argument, so no object is created here.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The dictionary lookup happens inside the base-call argument list, before any constructor
        /// body runs. The body itself is empty.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentPersonRelationList_Name(),
                new Form_DocumentPersonRelationList_Description()
                )
        {
        }

        /// <summary>
        /// There is no code in these classes. Each one's German and English text is fixed by its
        /// two attributes, and serializable marks the instances as acceptable to the runtime's
        /// serializers.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Dokument-Person-Beziehungen")]
        [UserMessageInfoEn("List of document person relations")]
        public sealed class Form_DocumentPersonRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dokument-Person-Beziehungen")]
        [UserMessageInfoEn("List of all document person relations")]
        public sealed class Form_DocumentPersonRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10601";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentPersonRelationOpen_Name(),
                new Form_DocumentPersonRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument-Person-Beziehung")]
        [UserMessageInfoEn("View document person relation")]
        public sealed class Form_DocumentPersonRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokument-Person-Beziehung")]
        [UserMessageInfoEn("Default view of a document person relation")]
        public sealed class Form_DocumentPersonRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10604";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// Built like OpenFI but under ID 10604 and with the control-variant messages.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentPersonRelationOpenControl_Name(),
                new Form_DocumentPersonRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// The text differs from OpenFI's only by the control wording in each language.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument-Person-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View document person relation (control)")]
        public sealed class Form_DocumentPersonRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Dokument-Person-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of a document person relation as a control")]
        public sealed class Form_DocumentPersonRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10630";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The name and description come from the Form_DEL_ nested types, whose names do not follow
        /// this class's name.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocumentPersonRelationList_Name(),
                new Form_DEL_DocumentPersonRelationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokument-Person-Beziehungen")]
        [UserMessageInfoEn("Deleted document person relations")]
        public sealed class Form_DEL_DocumentPersonRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dokument-Person-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Document person relations that have been deleted")]
        public sealed class Form_DEL_DocumentPersonRelationList_Description : UserMessage { }
    }
}
