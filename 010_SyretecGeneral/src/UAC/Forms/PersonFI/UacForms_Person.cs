/*
 * Defines six person forms as FormInfo subclasses: a list, a single view, that view as a control,
 * forms to create and edit a person's organization assignment, and a list of deleted persons. Each
 * class registers itself through a static Register call that passes its type and FORM_ID to
 * ContainerRegistrationHelperGeneral. Each constructor looks up its GROUP_ID in the
 * IUACGroupInfoDict it receives and passes the group, the id and a localized name and description
 * to FormInfo. Unlike the other forms, the create form uses DocMgmtCreate and the edit form uses
 * DocMgmtUpdate; the other four use DocMgmtRead.
 */
namespace Syretec.General.UAC.Forms.PersonFI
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
        /// The group is picked solely by this key; the create and edit classes below use different
        /// keys.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Shared by Register and the constructor, so the registered id and the FormInfo id cannot
        /// diverge.
        /// </summary>
        private const string FORM_ID = "11300";

        /// <summary>
        /// Static and parameterized only by the container, so it can run without constructing the
        /// form.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Base arguments are, in order, the group found under GROUP_ID, the id, the name message
        /// and the description message.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonList_Name(),
                new Form_PersonList_Description()
                )
        {
        }

        /// <summary>
        /// Empty sealed message type; the two attributes supply its German and English text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Personen")]
        [UserMessageInfoEn("List of persons")]
        public sealed class Form_PersonList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Personen")]
        [UserMessageInfoEn("List of all persons")]
        public sealed class Form_PersonList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// A different id from ListFI, although both use the DocMgmtRead key.
        /// </summary>
        private const string FORM_ID = "11301";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Creates a new name and description on each construction, as every constructor here does.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOpen_Name(),
                new Form_PersonOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Person")]
        [UserMessageInfoEn("View person")]
        public sealed class Form_PersonOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person")]
        [UserMessageInfoEn("Default view of a person")]
        public sealed class Form_PersonOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The control view is registered under its own id, separately from OpenFI.
        /// </summary>
        private const string FORM_ID = "11302";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOpenControl_Name(),
                new Form_PersonOpenControl_Description()
                )
        {
        }

        /// <summary>
        /// Same text as the OpenFI name plus a control suffix in both languages.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Person (Steuerelement)")]
        [UserMessageInfoEn("View person (control)")]
        public sealed class Form_PersonOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Person als Steuerelement")]
        [UserMessageInfoEn("Default view of a person as a control")]
        public sealed class Form_PersonOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form OrganizationRelationCreateFI of group DocMgmtCreate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OrganizationRelationCreateFI : FormInfo
    {
        /// <summary>
        /// Looked up as DocMgmtCreate, so this form is tied to a different group entry than the
        /// read-only forms.
        /// </summary>
        private const string GROUP_ID = "DocMgmtCreate";
        private const string FORM_ID = "11310";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registered like the read forms; the group difference shows up only in the
            // constructor's dictionary lookup.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OrganizationRelationCreateFI>(c, FORM_ID);
        }

        /// <summary>
        /// Passes the group stored under DocMgmtCreate, so a change to GROUP_ID above moves only
        /// this form.
        /// </summary>
        public OrganizationRelationCreateFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOrganizationRelationCreate_Name(),
                new Form_PersonOrganizationRelationCreate_Description()
                )
        {
        }

        /// <summary>
        /// The name and description describe assigning an organization to a person, which links
        /// this form to the person-organization relation.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation zuordnen")]
        [UserMessageInfoEn("Assign organization")]
        public sealed class Form_PersonOrganizationRelationCreate_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Zuordnung einer Organisation zu einer Person anlegen")]
        [UserMessageInfoEn("Create the assignment of an organization to a person")]
        public sealed class Form_PersonOrganizationRelationCreate_Description : UserMessage { }
    }

    /// <summary>
    /// Form OrganizationRelationEditFI of group DocMgmtUpdate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OrganizationRelationEditFI : FormInfo
    {
        /// <summary>
        /// Uses a third group key, DocMgmtUpdate, separate from both the read and the create forms.
        /// </summary>
        private const string GROUP_ID = "DocMgmtUpdate";
        private const string FORM_ID = "11311";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OrganizationRelationEditFI>(c, FORM_ID);
        }

        /// <summary>
        /// Same constructor shape as the create form; the group key and the message types are the
        /// only differences.
        /// </summary>
        public OrganizationRelationEditFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_PersonOrganizationRelationEdit_Name(),
                new Form_PersonOrganizationRelationEdit_Description()
                )
        {
        }

        /// <summary>
        /// Pairs with the create form's messages: one names creating the assignment, this one names
        /// editing it.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Zuordnung der Organisation ändern")]
        [UserMessageInfoEn("Edit organization assignment")]
        public sealed class Form_PersonOrganizationRelationEdit_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Zuordnung einer Organisation zu einer Person ändern")]
        [UserMessageInfoEn("Edit the assignment of an organization to a person")]
        public sealed class Form_PersonOrganizationRelationEdit_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The deleted-persons list goes back to the DocMgmtRead key.
        /// </summary>
        private const string FORM_ID = "11330";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_PersonList_Name(),
                new Form_DEL_PersonList_Description()
                )
        {
        }

        /// <summary>
        /// The DEL prefix marks the messages for the list of deleted persons.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Personen")]
        [UserMessageInfoEn("Deleted persons")]
        public sealed class Form_DEL_PersonList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Personen, die gelöscht wurden")]
        [UserMessageInfoEn("Persons that have been deleted")]
        public sealed class Form_DEL_PersonList_Description : UserMessage { }
    }
}
