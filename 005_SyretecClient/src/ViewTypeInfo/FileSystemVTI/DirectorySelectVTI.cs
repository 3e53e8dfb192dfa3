/*
 * Registers a directory selection dialog under its form id. The base is closed over
 * DirectoryViewParam, and the constructor pairs the looked-up form with a 400 by 400 window, a
 * navigation key and two messages. Unlike the other view types here, it concerns the file system
 * rather than an entity list.
 */
namespace Syretec.Client.ViewTypeInfo.FileSystemVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Messages;
    using General.UAC;
    using Syretec.Client.ViewModelParams;
    using View;

    [ContainerRegistrationInfoClass]
    internal class DirectorySelectVTI : ViewTypeInfo<DirectoryViewParam>
    {
        /// <summary>
        /// Used by both registration and the form lookup in the constructor.
        /// </summary>
        private const string FORM_ID = "10300";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<DirectorySelectVTI>(FORM_ID);
        }

        public DirectorySelectVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavFileSystemDirectorySelect",
                new CmdNav_FileSystemDirectorySelect_Name(),
                new CmdNav_FileSystemDirectorySelect_Description()) { }

        [UserMessageInfoDe("Verzeichnis-Auswahl")]
        [UserMessageInfoEn("Directory selection")]
        [System.Serializable]
        public sealed class CmdNav_FileSystemDirectorySelect_Name : UserMessage {
            public CmdNav_FileSystemDirectorySelect_Name() : base() { }
        }

        /// <summary>
        /// Description message; its text is an instruction to the user rather than a description of
        /// the dialog.
        /// </summary>
        [UserMessageInfoDe("Wähle ein Verzeichnis aus")]
        [UserMessageInfoEn("Select a directory")]
        [System.Serializable]
        public sealed class CmdNav_FileSystemDirectorySelect_Description : UserMessage {
            public CmdNav_FileSystemDirectorySelect_Description() : base() { }
        }
    }
}
