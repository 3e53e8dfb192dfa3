/*
 * Declares two file type forms for a storage location, 12300 for a plain list and 12305 for a
 * multi-select list, both bound to the DocMgmtRead group. Each registers through its static
 * Register method with FORM_ID. When built, each takes its group from the dictionary by key and
 * passes group, id and a new name and description message to the FormInfo base. The two forms
 * differ only in id and message texts.
 */
namespace Syretec.General.UAC.Forms.StorageLocationFileTypeFI
{
    using System;
    using System.Collections.Generic;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // UAC Forms

    /// <summary>
    /// Form ListByStorageLocationFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListByStorageLocationFI : FormInfo
    {
        /// <summary>
        /// Matches DocMgmtReadGI.GROUP_ID; the constructor repeats the text as a literal instead of
        /// reading this constant.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The registration key, repeated as the literal 12300 in the constructor, so both places
        /// change together.
        /// </summary>
        private const string FORM_ID = "12300";

        /// <summary>
        /// Passes only the type and FORM_ID to the helper; the group is resolved later, when the
        /// constructor runs.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListByStorageLocationFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// Needs the group dictionary to contain DocMgmtRead at construction time; creates a new
        /// pair of message objects on each call.
        /// </summary>
        public ListByStorageLocationFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "12300",
                new Form_StorageLocationFileTypeList_Name(),
                new Form_StorageLocationFileTypeList_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form ListByStorageLocationFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner-Dateiarten")]
        [UserMessageInfoEn("Storagelocation file types")]
        public sealed class Form_StorageLocationFileTypeList_Name : UserMessage
        {
            public Form_StorageLocationFileTypeList_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form ListByStorageLocationFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("List der Dateiarten eines Suchordners")]
        [UserMessageInfoEn("List of file types of a storage location")]
        public sealed class Form_StorageLocationFileTypeList_Description : UserMessage
        {
            public Form_StorageLocationFileTypeList_Description()
                : base()
            {

            }
        }

    }

    /// <summary>
    /// Form ListMultiSelectByStorageLocationFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListMultiSelectByStorageLocationFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// 12305 is the multi-select variant's key, separate from the 12300 of the plain list even
        /// though both use the same group.
        /// </summary>
        private const string FORM_ID = "12305";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListMultiSelectByStorageLocationFI>(c, FORM_ID);
        }
            
        /// <summary>
        /// Same shape as the plain list constructor, with its own id literal and its own
        /// multi-select message types.
        /// </summary>
        public ListMultiSelectByStorageLocationFI(IUACGroupInfoDict groups)
            : base(
                groups["DocMgmtRead"],
                "12305",
                new Form_StorageLocationFileTypeListMultiSelect_Name(),
                new Form_StorageLocationFileTypeListMultiSelect_Description()
                )
        {            
        }


        /// <summary>
        /// Represents a userMessage storing name of Form ListMultiSelectByStorageLocationFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner-Dateiarten (Mehrfach-Auswahl)")]
        [UserMessageInfoEn("Storagelocation file types (multi select)")]
        public sealed class Form_StorageLocationFileTypeListMultiSelect_Name : UserMessage
        {
            /// <summary>
            /// The texts add "(multi select)" to the plain list's name, which is the only label
            /// difference between the two forms.
            /// </summary>
            public Form_StorageLocationFileTypeListMultiSelect_Name()
                : base()
            {

            }
        }

        /// <summary>
        /// Represents a userMessage storing description of Form ListMultiSelectByStorageLocationFI
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("List der Dateiarten eines Suchordners für Mehrfachauswahl")]
        [UserMessageInfoEn("List of file types of a storage location for multi select")]
        public sealed class Form_StorageLocationFileTypeListMultiSelect_Description : UserMessage
        {
            public Form_StorageLocationFileTypeListMultiSelect_Description()
                : base()
            {

            }
        }

    }
    
}
