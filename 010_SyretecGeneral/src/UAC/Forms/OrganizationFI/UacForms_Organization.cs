/*
 * Defines four organization forms (a list, a single view, that view as a control, and a list of
 * deleted organizations) as FormInfo subclasses, each with a localized name and description. Each
 * class has a static Register method that passes its type and FORM_ID to
 * ContainerRegistrationHelperGeneral. Its constructor looks up GROUP_ID in the IUACGroupInfoDict
 * it receives, then passes that group, the id and two nested message objects to FormInfo. All four
 * forms use the DocMgmtRead group key.
 */
namespace Syretec.General.UAC.Forms.OrganizationFI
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
        /// Key into the IUACGroupInfoDict given to the constructor; FormInfo receives the group
        /// object found under it, not this string.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Register and the constructor both use this constant, so the registration key and the id
        /// given to FormInfo always match; every class in this namespace has a different value.
        /// </summary>
        private const string FORM_ID = "11200";

        /// <summary>
        /// Static, so it needs no ListFI instance; building an instance takes an IUACGroupInfoDict,
        /// which Register does not receive.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Passes FormInfo, in this order, the group looked up by GROUP_ID, the form id, the name
        /// message and the description message; each instance creates its own pair of message
        /// objects.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationList_Name(),
                new Form_OrganizationList_Description()
                )
        {
        }

        /// <summary>
        /// Empty sealed class whose only content is its German and English text attributes;
        /// Serializable lets instances go through .NET serialization.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Organisationen")]
        [UserMessageInfoEn("List of organizations")]
        public sealed class Form_OrganizationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Organisationen")]
        [UserMessageInfoEn("List of all organizations")]
        public sealed class Form_OrganizationList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11201";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Differs from ListFI's Register only in the type argument and the id.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the same DocMgmtRead key as the list form, so both are tied to whatever group is
        /// stored under that key.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationOpen_Name(),
                new Form_OrganizationOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation")]
        [UserMessageInfoEn("View organization")]
        public sealed class Form_OrganizationOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation")]
        [UserMessageInfoEn("Default view of an organization")]
        public sealed class Form_OrganizationOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "11202";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registered under its own id, separately from OpenFI, although both view a single
            // organization.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_OrganizationOpenControl_Name(),
                new Form_OrganizationOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// Its text differs from OpenFI's name only by the control suffix; the id and the message
        /// type are what tell the two forms apart.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Organisation (Steuerelement)")]
        [UserMessageInfoEn("View organization (control)")]
        public sealed class Form_OrganizationOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Organisation als Steuerelement")]
        [UserMessageInfoEn("Default view of an organization as a control")]
        public sealed class Form_OrganizationOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The deleted-organizations list still uses DocMgmtRead rather than a separate group key.
        /// </summary>
        private const string FORM_ID = "11230";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_OrganizationList_Name(),
                new Form_DEL_OrganizationList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisationen")]
        [UserMessageInfoEn("Deleted organizations")]
        public sealed class Form_DEL_OrganizationList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Organisationen, die gelöscht wurden")]
        [UserMessageInfoEn("Organizations that have been deleted")]
        public sealed class Form_DEL_OrganizationList_Description : UserMessage { }
    }
}
