/*
 * Declares five storage location forms as FormInfo subclasses. Each form ties a numeric form id to
 * an access group and to a pair of localized name and description messages. Every class follows
 * the same two steps: its static Register method, marked for the container, hands the type and
 * FORM_ID to the general registration helper, and its constructor later receives the group
 * dictionary, picks its group by key and passes group, id and two new messages to the base. Four
 * forms resolve DocMgmtRead and OrphanFI resolves DocMgmtUpdate, the ids declared by DocMgmtReadGI
 * and DocMgmtUpdateGI.
 */
namespace Syretec.General.UAC.Forms.StorageLocationFI
{
    using System;
    using System.Collections.Generic;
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
        /// Holds the same text the constructor passes as a literal to the group dictionary, which
        /// is also DocMgmtReadGI.GROUP_ID, so renaming the group on either side breaks the lookup.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// FORM_ID is the registration key, but the constructor passes the base the same id as a
        /// separate literal, so both must change together or the form is registered under one id
        /// and built with another.
        /// </summary>
        private const string FORM_ID = "10200";

        /// <summary>
        /// Only the type and FORM_ID go to the helper here; no group is looked up at this point,
        /// which is left to the constructor.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// Resolves its group from the dictionary by the key DocMgmtRead and creates a fresh name
        /// and description message on each construction, so the dictionary must hold that key when
        /// this runs.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "10200",
                new Form_StorageLocationList_Name(),
                new Form_StorageLocationList_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form ListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Suchordner")]
        [UserMessageInfoEn("List of storage locations")]
        public sealed class Form_StorageLocationList_Name : UserMessage
        {
            /// <summary>
            /// The message text lives only in the De and En attributes; this parameterless
            /// constructor adds nothing to base() and is the one the outer constructor calls with
            /// new.
            /// </summary>
            public Form_StorageLocationList_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form ListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste aller Suchordner im System")]
        [UserMessageInfoEn("List of all storage locations in the system")]
        public sealed class Form_StorageLocationList_Description : UserMessage
        {
            public Form_StorageLocationList_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        /// <summary>
        /// Same group key as ListFI; only the form id, 10204, and the messages differ.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10204";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// The description message built here carries the same texts as OpenFI's description, so
        /// only the name messages, which add "(control)", tell the two forms apart.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "10204",
                new Form_StorageLocationOpenControl_Name(),
                new Form_StorageLocationOpenControl_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form OpenControlFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Suchordner (Steuerelement)")]
        [UserMessageInfoEn("View Storage location (control)")]
        public sealed class Form_StorageLocationOpenControl_Name : UserMessage
        {
            /// <summary>
            /// The name adds "(control)" to the plain storage location name used by OpenFI.
            /// </summary>
            public Form_StorageLocationOpenControl_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form OpenControlFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Suchordners")]
        [UserMessageInfoEn("Default view of a storage location")]
        public sealed class Form_StorageLocationOpenControl_Description : UserMessage
        {
            public Form_StorageLocationOpenControl_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The ids are plain strings, so no order or range between 10200, 10201 and 10204 is
        /// checked by this code.
        /// </summary>
        private const string FORM_ID = "10201";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }
            
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "10201",
                new Form_StorageLocationOpen_Name(),
                new Form_StorageLocationOpen_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form OpenFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner")]
        [UserMessageInfoEn("Storage location")]
        public sealed class Form_StorageLocationOpen_Name : UserMessage
        {
            public Form_StorageLocationOpen_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form OpenFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Suchordners")]
        [UserMessageInfoEn("Default view of a storage location")]
        public sealed class Form_StorageLocationOpen_Description : UserMessage
        {
            public Form_StorageLocationOpen_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Form OrphanFI of group DocMgmtUpdate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OrphanFI : FormInfo
    {
        /// <summary>
        /// OrphanFI is the only form in this namespace keyed to DocMgmtUpdate, so it resolves the
        /// update group instead of the read group.
        /// </summary>
        private const string GROUP_ID = "DocMgmtUpdate";
        private const string FORM_ID = "10206";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OrphanFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// The key DocMgmtUpdate here must stay equal to GROUP_ID above and to
        /// DocMgmtUpdateGI.GROUP_ID, or the constructor looks up a different entry from the one
        /// registered.
        /// </summary>
        public OrphanFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtUpdate"],
                "10206",
                new Form_StorageLocationOrphan_Name(),
                new Form_StorageLocationOrphan_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form OrphanFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Verwaister Suchordner")]
        [UserMessageInfoEn("Orphan StorageLocation")]
        public sealed class Form_StorageLocationOrphan_Name : UserMessage
        {
            public Form_StorageLocationOrphan_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form OrphanFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ändern eines verwaisten Suchordners")]
        [UserMessageInfoEn("Update orphan storage location")]
        public sealed class Form_StorageLocationOrphan_Description : UserMessage
        {
            /// <summary>
            /// Both description texts refer to updating the orphan storage location, which matches
            /// the update group chosen for this form.
            /// </summary>
            public Form_StorageLocationOrphan_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Form RecycleBinListFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        /// <summary>
        /// This list of deleted storage locations stays under the read group, like the normal list
        /// ListFI.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "10230";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        /// <summary>
        /// Built like the other forms, with the group key and the id 10230 as literals that must
        /// match the constants above.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "10230",
                new Form_DEL_StorageLocationList_Name(),
                new Form_DEL_StorageLocationList_Description()
                )
        {
        }


        /// <summary>
        /// Represents a userMessage storing name of Form RecycleBinListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Suchordner")]
        [UserMessageInfoEn("Deleted storage locations")]
        public sealed class Form_DEL_StorageLocationList_Name : UserMessage
        {
            /// <summary>
            /// The name texts label the form as the list of deleted storage locations.
            /// </summary>
            public Form_DEL_StorageLocationList_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form RecycleBinListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner, die gelöscht wurden")]
        [UserMessageInfoEn("Storage locations that have been deleted")]
        public sealed class Form_DEL_StorageLocationList_Description : UserMessage
        {
            public Form_DEL_StorageLocationList_Description()
                : base()
            {

            }
        }

    }
    
}
