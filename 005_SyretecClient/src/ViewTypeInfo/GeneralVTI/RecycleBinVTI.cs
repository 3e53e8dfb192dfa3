/*
 * Registers the recycle bin view type with the container under its form ID, then builds its type
 * info from that form, the entity list window size, a navigation key and two localized messages
 * for its name and description.
 */
namespace Syretec.Client.ViewTypeInfo.GeneralVTI
{
    using Syretec.Composition;
    using Controls;
    using General.Data;
    using General.Messages;
    using General.UAC;
    using View;

    /// <summary>
    /// Registers the recycle bin of all kinds of entries as a view type that takes no input data;
    /// the main menu's recycle bin command opens it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Register and the constructor both use this ID, so the registered view type and the form
        /// it reads stay matched.
        /// </summary>
        private const string FORM_ID = StandardFormIDs.RecycleBin;

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<RecycleBinVTI>(FORM_ID);
        }

        public RecycleBinVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityList,
                "NavRecycleBin",
                new CmdNav_RecycleBin_Name(),
                new CmdNav_RecycleBin_Description()) { }

        /// <summary>
        /// Name and description are separate serializable message types, each holding its German
        /// and English text in attributes.
        /// </summary>
        [UserMessageInfoDe("Papierkorb")]
        [UserMessageInfoEn("Recycle bin")]
        [System.Serializable]
        public sealed class CmdNav_RecycleBin_Name : UserMessage {
            public CmdNav_RecycleBin_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Einträge")]
        [UserMessageInfoEn("Opens the list of all deleted entries")]
        [System.Serializable]
        public sealed class CmdNav_RecycleBin_Description : UserMessage {
            public CmdNav_RecycleBin_Description() : base() { }
        }
    }
}
