/*
 * Sets up the seven document forms and spreads them over three groups. The list (11400), view
 * (11401), control view (11402) and recycle-bin list (11430) are in DocMgmtRead. The create-many
 * form (11404) is in DocMgmtCreate. The edit-many (11406) and orphan list (11407) forms are in
 * DocMgmtUpdate. Each class registers its own type under its FORM_ID through the static Register
 * method. When built with the group dictionary, it hands FormInfo the group for its GROUP_ID, the
 * FORM_ID and its nested messages. Only the GROUP_ID constant decides which group a class reads.
 */
namespace Syretec.General.UAC.Forms.DocumentFI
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
        /// Block 114xx holds every document form. Offset 00 is the list, and the last two digits
        /// tell the forms apart.
        /// </summary>
        private const string FORM_ID = "11400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Register takes only the container and passes on the form type and FORM_ID, nothing
            // else. The group is resolved later, in the constructor.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentList_Name(),
                new Form_DocumentList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Liste der Dokumente")]
        [UserMessageInfoEn("List of documents")]
        public sealed class Form_DocumentList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Dokumente")]
        [UserMessageInfoEn("List of all documents")]
        public sealed class Form_DocumentList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 01 is the single-document view.
        /// </summary>
        private const string FORM_ID = "11401";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOpen_Name(),
                new Form_DocumentOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument")]
        [UserMessageInfoEn("View document")]
        public sealed class Form_DocumentOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Dokuments")]
        [UserMessageInfoEn("Default view of a document")]
        public sealed class Form_DocumentOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 02 is the view as a control, in the read group like the plain view.
        /// </summary>
        private const string FORM_ID = "11402";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOpenControl_Name(),
                new Form_DocumentOpenControl_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Dokument (Steuerelement)")]
        [UserMessageInfoEn("View document (control)")]
        public sealed class Form_DocumentOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Dokuments als Steuerelement")]
        [UserMessageInfoEn("Default view of a document as a control")]
        public sealed class Form_DocumentOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form CreateManyFI of group DocMgmtCreate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class CreateManyFI : FormInfo
    {
        /// <summary>
        /// Unlike the read forms above, this form draws its group from the dictionary under
        /// DocMgmtCreate. It is tied to that entry, not to the read group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtCreate";
        /// <summary>
        /// This is offset 04. No document form here uses 03 or 05.
        /// </summary>
        private const string FORM_ID = "11404";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<CreateManyFI>(c, FORM_ID);
        }

        public CreateManyFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentCreateMany_Name(),
                new Form_DocumentCreateMany_Description()
                )
        {
        }

        /// <summary>
        /// Both message classes for creating several documents are serializable and carry nothing
        /// but their two UserMessageInfo texts.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumente anlegen")]
        [UserMessageInfoEn("Create documents")]
        public sealed class Form_DocumentCreateMany_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Anlegen mehrerer Dokumente")]
        [UserMessageInfoEn("Creation of several documents")]
        public sealed class Form_DocumentCreateMany_Description : UserMessage { }
    }

    /// <summary>
    /// Form EditManyFI of group DocMgmtUpdate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class EditManyFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtUpdate";
        /// <summary>
        /// Edit-many and the orphan list both read DocMgmtUpdate. They are the only two forms here
        /// in that group.
        /// </summary>
        private const string FORM_ID = "11406";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<EditManyFI>(c, FORM_ID);
        }

        /// <summary>
        /// This constructor differs from the others only by the constants it reads. Changing
        /// GROUP_ID is enough to move the form to another group's entry.
        /// </summary>
        public EditManyFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentEditMany_Name(),
                new Form_DocumentEditMany_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Dokumente ändern")]
        [UserMessageInfoEn("Modify documents")]
        public sealed class Form_DocumentEditMany_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Ändern der Eigenschaften mehrerer Dokumente")]
        [UserMessageInfoEn("Change of the properties of several documents")]
        public sealed class Form_DocumentEditMany_Description : UserMessage { }
    }

    /// <summary>
    /// Form OrphanListFI of group DocMgmtUpdate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OrphanListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtUpdate";
        /// <summary>
        /// Offset 07 follows edit-many at 06.
        /// </summary>
        private const string FORM_ID = "11407";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OrphanListFI>(c, FORM_ID);
        }

        /// <summary>
        /// The orphan list is a list, yet it sits in the update group, unlike the plain and deleted
        /// document lists, which both read DocMgmtRead.
        /// </summary>
        public OrphanListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DocumentOrphanList_Name(),
                new Form_DocumentOrphanList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Verwaiste Dokumente")]
        [UserMessageInfoEn("Orphan documents")]
        public sealed class Form_DocumentOrphanList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller verwaisten Dokumente")]
        [UserMessageInfoEn("List of all orphan documents")]
        public sealed class Form_DocumentOrphanList_Description : UserMessage { }
    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Recycle-bin offset 30 again keeps the deleted-documents list at the same place in its
        /// block as the deleted lists of channels, date settings and filters.
        /// </summary>
        private const string FORM_ID = "11430";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_DEL_DocumentList_Name(),
                new Form_DEL_DocumentList_Description()
                )
        {
        }

        /// <summary>
        /// These texts name and describe the deleted-documents list, in German and English.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Dokumente")]
        [UserMessageInfoEn("Deleted documents")]
        public sealed class Form_DEL_DocumentList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Dokumente, die gelöscht wurden")]
        [UserMessageInfoEn("Documents that have been deleted")]
        public sealed class Form_DEL_DocumentList_Description : UserMessage { }
    }
}
