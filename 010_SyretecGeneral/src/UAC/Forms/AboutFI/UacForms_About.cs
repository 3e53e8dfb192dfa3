/*
 * Sets up one form, the about form, with ID 12400 in the DocMgmtRead group. The static Register
 * method gives the container the OpenFI type under FORM_ID. The constructor hands FormInfo the
 * group looked up under GROUP_ID, the same FORM_ID, and a new name and description message.
 */
namespace Syretec.General.UAC.Forms.AboutFI
{
    using System;
    using Syretec.Composition;
    using Syretec.General.Messages;

    // UAC Forms

    /// <summary>
    /// Form OpenFI of group DocMgmtRead
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        private const string GROUP_ID = "DocMgmtRead";
        private const string FORM_ID = "12400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Register and the constructor both use FORM_ID, so a change to the constant moves the
            // registration key and the form's own ID together.
            ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        public OpenFI(IUACGroupInfoDict groups)
            : base(
                groups[GROUP_ID],
                FORM_ID,
                new Form_AboutOpen_Name(),
                new Form_AboutOpen_Description()
                )
        {
        }

        [Serializable]
        [UserMessageInfoDe("Info")]
        [UserMessageInfoEn("About")]
        public sealed class Form_AboutOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Informationen über das Programm")]
        [UserMessageInfoEn("Information about the program")]
        public sealed class Form_AboutOpen_Description : UserMessage { }
    }
}
