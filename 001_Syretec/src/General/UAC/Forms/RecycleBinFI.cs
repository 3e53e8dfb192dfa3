/*
 * Describes the recycle bin form to user access control: the static Register method enters the
 * class in the container under FORM_ID, and the constructor takes the form's group from the
 * injected group dictionary and its texts from the two nested message classes.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Groups;
using Syretec.Composition;

namespace Syretec.General.UAC.Forms
{
    /// <summary>
    /// Module "General", group "Base", form "RecycleBin": the list of the deleted entries of all
    /// kinds.
    /// </summary>
    [ContainerRegistrationInfoClassAttribute]
    internal class RecycleBinFI : FormInfo
    {
        private const string GROUP_ID = BaseGI.GROUP_ID;
        public const string FORM_ID = StandardFormIDs.RecycleBin;

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinFI>(c, FORM_ID);

        public RecycleBinFI(IUACGroupInfoDict groups)
            : base(
                group: groups[GROUP_ID],
                id: FORM_ID,
                name: new Form_RecycleBin_Name(),
                description: new Form_RecycleBin_Description())
        {
        }

        /// <summary>
        /// Each message class has no members; its German and English texts come only from its
        /// attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Papierkorb")]
        [UserMessageInfoEn("Recycle bin")]
        public sealed class Form_RecycleBin_Name : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Liste aller gelöschten Einträge")]
        [UserMessageInfoEn("List of all deleted entries")]
        public sealed class Form_RecycleBin_Description : UserMessage
        {
        }
    }
}
