/*
 * Defines four forms for person-location relations (a list, a single view, that view as a control,
 * and a list of deleted relations) as FormInfo subclasses. Each class uses its FORM_ID in two
 * places. Register passes it, with the class type, to ContainerRegistrationHelperGeneral. The
 * constructor passes it to FormInfo, together with the group fetched by GROUP_ID from the supplied
 * IUACGroupInfoDict and a nested name and description message. All four forms use the DocMgmtRead
 * group key, and their localized text comes only from attributes.
 */
namespace Syretec.General.UAC.Forms.PersonLocationRelationFI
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
        /// Indexed into the dictionary passed to the constructor; every class here uses the same
        /// key.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Read by both Register and the base call, which keeps the registered and stored ids
        /// equal.
        /// </summary>
        private const string FORM_ID = "11000";

        /// <summary>
        /// A static entry point marked by attribute; it does not call the constructor.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Arguments go to FormInfo as group, id, name, description; the two message objects are
        /// new for each instance.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonLocationRelationList_Name(),
                new Form_PersonLocationRelationList_Description()
                )
        {
        }

        /// <summary>
        /// Sealed, Serializable and empty; the display text lives only in the German and English
        /// attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Person-Ort-Beziehungen")]
        [UserMessageInfoEn("List of person location relations")]
        public sealed class Form_PersonLocationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Person-Ort-Beziehungen")]
        [UserMessageInfoEn("List of all person location relations")]
        public sealed class Form_PersonLocationRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Its own id, different from the list form, in the same DocMgmtRead group.
        /// </summary>
        private const string FORM_ID = "11001";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Mirrors the ListFI constructor with the single-view message types.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonLocationRelationOpen_Name(),
                new Form_PersonLocationRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Ort-Beziehung")]
        [UserMessageInfoEn("View person location relation")]
        public sealed class Form_PersonLocationRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Ort-Beziehung")]
        [UserMessageInfoEn("Default view of a person location relation")]
        public sealed class Form_PersonLocationRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control form has a separate id, so it is registered apart from OpenFI.
        /// </summary>
        private const string FORM_ID = "11004";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// Only the id and the control-specific messages differ from OpenFI.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonLocationRelationOpenControl_Name(),
                new Form_PersonLocationRelationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// Identical to the OpenFI name apart from the control suffix.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Ort-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View person location relation (control)")]
        public sealed class Form_PersonLocationRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Ort-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of a person location relation as a control")]
        public sealed class Form_PersonLocationRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The deleted-relations list is also in DocMgmtRead, with an id unique within this
        /// namespace.
        /// </summary>
        private const string FORM_ID = "11030";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Passes the DEL message pair that names the list of deleted person-location relations.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_PersonLocationRelationList_Name(),
                new Form_DEL_PersonLocationRelationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Person-Ort-Beziehungen")]
        [UserMessageInfoEn("Deleted person location relations")]
        public sealed class Form_DEL_PersonLocationRelationList_Name : UserMessage { }

        /// <summary>
        /// The description rephrases the name above as a relative clause in both languages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Person-Ort-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Person location relations that have been deleted")]
        public sealed class Form_DEL_PersonLocationRelationList_Description : UserMessage { }
    }
}
