/*
 * Declares one form descriptor, for choosing a directory in the file system. It is registered
 * through ContainerRegistrationHelperGeneral under its form ID and built with the DocMgmtRead
 * group from the supplied dictionary plus new German/English name and description messages.
 */
namespace Syretec.General.UAC.Forms.FileSystemDirectoryFI
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // UAC Forms

    /// <summary>
    /// Form SelectFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class SelectFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// The same constant serves registration and the FormInfo base, so the two IDs cannot
        /// differ.
        /// </summary>
        private const string FORM_ID = "10300";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterFormInfo<SelectFI>(c, FORM_ID);
        }

        public SelectFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_FileSystemDirectorySelect_Name(),
                new Form_FileSystemDirectorySelect_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Verzeichnis-Auswahl")]
        [UserMessageInfoEn("Directory selection")]
        public sealed class Form_FileSystemDirectorySelect_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Auswahl eines Verzeichnisses im Dateisystem")]
        [UserMessageInfoEn("Selection of a directory in the file system")]
        public sealed class Form_FileSystemDirectorySelect_Description : UserMessage { }
    }
}
