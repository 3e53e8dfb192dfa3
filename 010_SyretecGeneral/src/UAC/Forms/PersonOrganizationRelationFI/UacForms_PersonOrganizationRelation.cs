/*
 * Describes four forms for person-organization relations (a list, a view, a view as a control and
 * a list of deleted relations), each as a FormInfo subclass tied to the DocMgmtRead group. Every
 * class works in two steps. Its static Register hands the class and its form ID to
 * ContainerRegistrationHelperGeneral. Its constructor, given a dictionary of groups, looks up its
 * group and passes the group, the form ID and a localized name and description to FormInfo. The
 * name and description are nested UserMessage types whose German and English text sits in
 * attributes, so the classes hold no state beyond their constants.
 */
namespace Syretec.General.UAC.Forms.PersonOrganizationRelationFI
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
        /// Key into the group dictionary in the constructor; all four classes in this file use this
        /// same read group, so all four depend on one entry in that dictionary.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Read both by Register and by the base constructor, so the ID the class is registered
        /// under always matches the one its FormInfo carries; the four classes in this file use
        /// four different values.
        /// </summary>
        private const string FORM_ID = "11100";

        /// <summary>
        /// Static and given only the container, so it runs without an instance of the class; it
        /// passes this class as the type argument together with FORM_ID.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Gets its group by indexing the dictionary with GROUP_ID, so the dictionary must hold an
        /// entry for that ID when the form is built; both message objects are created anew on each
        /// construction.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOrganizationRelationList_Name(),
                new Form_PersonOrganizationRelationList_Description()
                )
        {
        }

        /// <summary>
        /// Marker type with an empty body: the text shown for the form comes only from the German
        /// and English attributes, and name and description are separate types so each carries its
        /// own text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Person-Organisation-Beziehungen")]
        [UserMessageInfoEn("List of person organization relations")]
        public sealed class Form_PersonOrganizationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Person-Organisation-Beziehungen")]
        [UserMessageInfoEn("List of all person organization relations")]
        public sealed class Form_PersonOrganizationRelationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11101";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOrganizationRelationOpen_Name(),
                new Form_PersonOrganizationRelationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Organisation-Beziehung")]
        [UserMessageInfoEn("View person organization relation")]
        public sealed class Form_PersonOrganizationRelationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Organisation-Beziehung")]
        [UserMessageInfoEn("Default view of a person organization relation")]
        public sealed class Form_PersonOrganizationRelationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11104";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOrganizationRelationOpenControl_Name(),
                new Form_PersonOrganizationRelationOpenControl_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Person-Organisation-Beziehung (Steuerelement)")]
        [UserMessageInfoEn("View person organization relation (control)")]
        public sealed class Form_PersonOrganizationRelationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person-Organisation-Beziehung als Steuerelement")]
        [UserMessageInfoEn("Default view of a person organization relation as a control")]
        public sealed class Form_PersonOrganizationRelationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11130";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_PersonOrganizationRelationList_Name(),
                new Form_DEL_PersonOrganizationRelationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Person-Organisation-Beziehungen")]
        [UserMessageInfoEn("Deleted person organization relations")]
        public sealed class Form_DEL_PersonOrganizationRelationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Person-Organisation-Beziehungen, die gelöscht wurden")]
        [UserMessageInfoEn("Person organization relations that have been deleted")]
        public sealed class Form_DEL_PersonOrganizationRelationList_Description : UserMessage { }
    }
}
