/*
 * Defines the file type properties dialog as an entity view type bound to FileType.ENTITY_NAME and
 * registers it under its form id. Its nested name and description messages are shared with the
 * file type control view type, so editing their text changes both places.
 */
namespace Syretec.Client.ViewTypeInfo.FileTypeVTI
{
    using Syretec.Composition;
    using Controls;
    using Syretec.Database.Entities;
    using General.Messages;

    using General.UAC;

    using View;

    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Private, while the control's form id is public; both Register and the constructor read
        /// this one.
        /// </summary>
        private const string FORM_ID = "11601";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenVTI>(FORM_ID);
        }

        /// <summary>
        /// Fixed 400 by 400 window. Its navigation key is the same one the file type control uses.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                FileType.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavFileTypeOpen",
                new CmdNav_FileTypeOpen_Name(),
                new CmdNav_FileTypeOpen_Description()) { }

        /// <summary>
        /// Name message; German and English text live in the attributes.
        /// </summary>
        [UserMessageInfoDe("Dateiart Eigenschaften")]
        [UserMessageInfoEn("File type properties")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeOpen_Name : UserMessage {
            public CmdNav_FileTypeOpen_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Dateiart")]
        [UserMessageInfoEn("Opens the property dialog of the file type")]
        [System.Serializable]
        public sealed class CmdNav_FileTypeOpen_Description : UserMessage {
            public CmdNav_FileTypeOpen_Description() : base() { }
        }
    }
}
