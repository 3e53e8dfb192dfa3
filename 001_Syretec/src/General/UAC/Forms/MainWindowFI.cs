/*
 * Defines the application's main window as form "1" of the "Base" group. It attaches a German and
 * English name and description through two empty nested message types. Register hands the type and
 * id to the container helper, and the container builds it with the group dictionary.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Groups;
using Syretec.Composition;

namespace Syretec.General.UAC.Forms
{
    /// <summary>
    ///  Module "General", Group "Base", Form "MainWindow"
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class MainWindowFI : FormInfo
    {
        private const string GROUP_ID = BaseGI.GROUP_ID;
        /// <summary>
        /// FormInfoDict builds its map with ToDictionary on the ID, which throws when two forms
        /// repeat it, so this must stay unique.
        /// </summary>
        public const string FORM_ID = "1";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterFormInfo<MainWindowFI>(c, FORM_ID);

        public MainWindowFI(IUACGroupInfoDict groupDict)
            : base(
                group: groupDict[GROUP_ID],
                id: FORM_ID,
                name: new MainWindowFI_Name(),
                description: new MainWindowFI_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Hauptfenster")]
        [UserMessageInfoEn("Main Window")]
        public class MainWindowFI_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Hauptfenster der Applikation")]
        [UserMessageInfoEn("Main window of the application")]
        public class MainWindowFI_Description : UserMessage { }
    }
}
