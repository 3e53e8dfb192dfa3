/*
 * Describes the single form for storage location directory exclusions, a list of excluded files or
 * directories, as a FormInfo tied to the DocMgmtRead group. Register hands the class and its form
 * ID to the shared helper. The constructor looks up the group and passes it with the form ID and
 * the localized name and description messages.
 */
namespace Syretec.General.UAC.Forms.StorageLocationDirectoryExclusionFI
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
        /// Shared by Register and the base constructor, so the registered ID and the form's own ID
        /// stay the same.
        /// </summary>
        private const string FORM_ID = "12200";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        public ListFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_StorageLocationDirectoryExclusionList_Name(),
                new Form_StorageLocationDirectoryExclusionList_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Ausschlüsse")]
        [UserMessageInfoEn("Exclusions")]
        public sealed class Form_StorageLocationDirectoryExclusionList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Ausschlüsse von Dateien oder Verzeichnissen")]
        [UserMessageInfoEn("List of all exclusions of files or directories")]
        public sealed class Form_StorageLocationDirectoryExclusionList_Description : UserMessage { }
    }
}
