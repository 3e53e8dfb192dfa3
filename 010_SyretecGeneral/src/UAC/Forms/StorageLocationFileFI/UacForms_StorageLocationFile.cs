/*
 * Declares three file forms, 12100, 12101 and 12102, all bound to the DocMgmtRead group. Each
 * follows the same path as the storage location forms: Register passes the type and FORM_ID to the
 * general helper, and the constructor takes the group from the dictionary and hands the base a new
 * name and description message. The class names ListFI, OpenFI and OpenControlFI repeat those in
 * the storage location namespace; only the namespace keeps the C# types apart.
 */
namespace Syretec.General.UAC.Forms.StorageLocationFileFI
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
        /// The group key matches DocMgmtReadGI.GROUP_ID; the constructor below repeats it as a
        /// literal rather than reading this constant.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The registration key; the constructor passes 12100 as a literal, so a change here needs
        /// the same change there.
        /// </summary>
        private const string FORM_ID = "12100";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// Fetches the read group by key and passes the base a new name and description message for
        /// the file list.
        /// </summary>
        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "12100",
                new Form_StorageLocationFileList_Name(),
                new Form_StorageLocationFileList_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form ListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dateiliste")]
        [UserMessageInfoEn("File list")]
        public sealed class Form_StorageLocationFileList_Name : UserMessage
        {
            public Form_StorageLocationFileList_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form ListFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste aller Dateien")]
        [UserMessageInfoEn("List of all files")]
        public sealed class Form_StorageLocationFileList_Description : UserMessage
        {
            public Form_StorageLocationFileList_Description()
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
        /// <summary>
        /// OpenFI here reads GROUP_ID and FORM_ID straight from these constants in its constructor,
        /// so one edit moves both registration and construction.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "12101";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        /// <summary>
        /// Passing the constants instead of literals keeps the id given to the base equal to the
        /// registered id by construction.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationFileOpen_Name(),
                new Form_StorageLocationFileOpen_Description()
                )
        {
        }

        /// <summary>
        /// Declared with an empty body, so C# supplies a public parameterless constructor that
        /// calls base(), the same effect as the explicit empty constructors in the sibling classes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Datei")]
        [UserMessageInfoEn("File")]
        public sealed class Form_StorageLocationFileOpen_Name : UserMessage { }

        /// <summary>
        /// The constructor above builds this with new, relying on that implicit constructor; the
        /// text is carried only by the attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Datei")]
        [UserMessageInfoEn("Default view of a file")]
        public sealed class Form_StorageLocationFileOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        /// <summary>
        /// Same group key as the other file forms; the form id is 12102.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "12102";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// Group key and id are literals again, so they must be kept equal to GROUP_ID and FORM_ID
        /// by hand.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "12102",
                new Form_StorageLocationFileOpenControl_Name(),
                new Form_StorageLocationFileOpenControl_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form OpenControlFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Datei (Steuerelement)")]
        [UserMessageInfoEn("File (control)")]
        public sealed class Form_StorageLocationFileOpenControl_Name : UserMessage
        {
            /// <summary>
            /// The name and description of this control variant both add "(control)" to the plain
            /// file texts used by OpenFI.
            /// </summary>
            public Form_StorageLocationFileOpenControl_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form OpenControlFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Datei (Steuerelement)")]
        [UserMessageInfoEn("Default view of a file (control)")]
        public sealed class Form_StorageLocationFileOpenControl_Description : UserMessage
        {
            public Form_StorageLocationFileOpenControl_Description()
                : base()
            {

            }
        }

    }
    
}
