/*
 * Describes the form with id "2" and attaches it to the "Base" group. It takes a German and an
 * English name and description from two empty nested message types whose texts are set only
 * through attributes. Register passes the type and its id to the container helper. The container
 * then builds the instance and hands in the group dictionary, from which the constructor picks its
 * group.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Groups;
using Syretec.Composition;

namespace Syretec.General.UAC.Forms
{
    /// <summary>
    ///  Module "General", Group "Base", Form "ChangeUIAppearance"
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class ChangeUIAppearanceFI : FormInfo
    {
        private const string GROUP_ID = BaseGI.GROUP_ID;
        /// <summary>
        /// Must differ from MainWindowFI ("1") and GenericContentFI ("3"), because FormInfoDict
        /// keys forms by ID with ToDictionary, which throws ArgumentException on a repeated key.
        /// </summary>
        public const string FORM_ID = "2";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterFormInfo<ChangeUIAppearanceFI>(c, FORM_ID);

        /// <summary>
        /// BaseGI must be registered by the time this form is resolved, since the shown
        /// GroupInfoDict indexer throws KeyNotFoundException for a missing id.
        /// </summary>
        public ChangeUIAppearanceFI(IUACGroupInfoDict groupDict)
         : base(
             group: groupDict[GROUP_ID],
             id: FORM_ID,
             name: new Form_ChangeUIApperance_Name(),
             description: new Form_ChangeUIApperance_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Benutzeroberfläche anpassen")]
        [UserMessageInfoEn("Change UI appearance")]
        public sealed class Form_ChangeUIApperance_Name : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Fenster zum Anpassen der Benutzeroberfläche")]
        [UserMessageInfoEn("Window to change the UI appearance")]
        public sealed class Form_ChangeUIApperance_Description : UserMessage
        {
        }
    }
}
