/*
 * Describes four storage location directory forms as FormInfo subclasses: a list, a view, a view
 * as a control and a table for editing subordinate directories. Each follows the same pattern. A
 * static Register hands the class and its form ID to the shared helper. A constructor takes its
 * group from the group dictionary and passes it with the form ID and a localized name and
 * description. The three viewing forms belong to DocMgmtRead, and only the table editor is bound
 * to DocMgmtUpdate.
 */
namespace Syretec.General.UAC.Forms.StorageLocationDirectoryFI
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
        /// Each class here passes its FORM_ID both to registration and to FormInfo; the four values
        /// in this file differ from each other.
        /// </summary>
        private const string FORM_ID = "12000";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationDirectoryList_Name(),
                new Form_StorageLocationDirectoryList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Liste der Verzeichnisse")]
        [UserMessageInfoEn("List of directories")]
        public sealed class Form_StorageLocationDirectoryList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Verzeichnisse")]
        [UserMessageInfoEn("List of all directories")]
        public sealed class Form_StorageLocationDirectoryList_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "12001";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationDirectoryOpen_Name(),
                new Form_StorageLocationDirectoryOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Verzeichnis")]
        [UserMessageInfoEn("View directory")]
        public sealed class Form_StorageLocationDirectoryOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Verzeichnisses")]
        [UserMessageInfoEn("Default view of a directory")]
        public sealed class Form_StorageLocationDirectoryOpen_Description : UserMessage { }
    }

    /// <summary>
    /// Form OpenControlFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "12002";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        /// <summary>
        /// Same shape as OpenFI; only the form ID and the message types, whose text marks the view
        /// as a control, tell the two apart.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationDirectoryOpenControl_Name(),
                new Form_StorageLocationDirectoryOpenControl_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ansicht Verzeichnis (Steuerelement)")]
        [UserMessageInfoEn("View directory (control)")]
        public sealed class Form_StorageLocationDirectoryOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht eines Verzeichnisses als Steuerelement")]
        [UserMessageInfoEn("Default view of a directory as a control")]
        public sealed class Form_StorageLocationDirectoryOpenControl_Description : UserMessage { }
    }

    /// <summary>
    /// Form TableEditFI of group DocMgmtUpdate
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TableEditFI : FormInfo
    {
        /// <summary>
        /// Differs from the other three classes here: the table editor indexes the dictionary with
        /// the update group, so that group also needs an entry when this form is built.
        /// </summary>
        private const string GROUP_ID = "DocMgmtUpdate";
        private const string FORM_ID = "12003";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<TableEditFI>(c, FORM_ID);
        }

        /// <summary>
        /// Register does not touch the group dictionary; the group is resolved only here, at
        /// construction.
        /// </summary>
        public TableEditFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationDirectoryTableEdit_Name(),
                new Form_StorageLocationDirectoryTableEdit_Description()
                )
        {
        }

        /// <summary>
        /// Name and description text come only from the De and En attributes on these empty types.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Untergeordnete Verzeichnisse bearbeiten")]
        [UserMessageInfoEn("Edit subordinate directories")]
        public sealed class Form_StorageLocationDirectoryTableEdit_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Tabelle zum Bearbeiten der untergeordneten Verzeichnisse")]
        [UserMessageInfoEn("Table to edit the subordinate directories")]
        public sealed class Form_StorageLocationDirectoryTableEdit_Description : UserMessage { }
    }
}
