/*
 * Registers the About dialog under its form id. The base is closed over NoData, and the
 * constructor calls FromContentSize with no width or height arguments instead of fixing a size.
 */
namespace Syretec.Client.ViewTypeInfo.GeneralVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Data;
    using General.Messages;
    using General.UAC;
    using View;

    [ContainerRegistrationInfoClass]
    internal class AboutVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Read by both Register and the constructor's form lookup.
        /// </summary>
        private const string FORM_ID = "12400";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<AboutVTI>(FORM_ID);
        }

        public AboutVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizeDefinition.FromContentSize(),
                "NavAboutOpen",
                new CmdNav_AboutOpen_Name(),
                new CmdNav_AboutOpen_Description()) { }

        /// <summary>
        /// The German and English attributes carry the same text here.
        /// </summary>
        [UserMessageInfoDe("Info ...")]
        [UserMessageInfoEn("Info ...")]
        [System.Serializable]
        public sealed class CmdNav_AboutOpen_Name : UserMessage {
            public CmdNav_AboutOpen_Name() : base() { }
        }

        /// <summary>
        /// Description message; its text names the product the dialog shows information about.
        /// </summary>
        [UserMessageInfoDe("Öffnen den Dialog mit den Informationen zum Syretec File Manager")]
        [UserMessageInfoEn("Opens the dialog with the information about Syretec file manager")]
        [System.Serializable]
        public sealed class CmdNav_AboutOpen_Description : UserMessage {
            public CmdNav_AboutOpen_Description() : base() { }
        }
    }
}
