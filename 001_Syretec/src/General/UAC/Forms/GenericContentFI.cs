/*
 * Defines the form with id "3" in the "Base" group, for a window that may show any content. Its
 * German and English name and description come from empty nested message types that carry their
 * text only in attributes. Register passes the type and its id to the container helper, and the
 * container builds it with the group dictionary.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.UAC.Groups;
using Syretec.Composition;

namespace Syretec.General.UAC.Forms
{
    [ContainerRegistrationInfoClassAttribute]
    internal class GenericContentFI : FormInfo
    {
        private const string GROUP_ID = BaseGI.GROUP_ID;
        /// <summary>
        /// Private here, unlike the public FORM_ID of the other two forms, so other code can't name
        /// this form through the constant.
        /// </summary>
        private const string FORM_ID = "3";

        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
            => ContainerRegistrationHelperGeneral.RegisterFormInfo<GenericContentFI>(c, FORM_ID);

        /// <summary>
        /// Needs the "Base" group to be present in the dictionary, or the indexer lookup throws.
        /// </summary>
        public GenericContentFI(IUACGroupInfoDict groups)
            : base(
                group: groups[GROUP_ID],
                id: FORM_ID,
                name: new Form_GenericContentWindow_Name(),
                description: new Form_GenericContentWindow_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Allgemeiner Inhalt")]
        [UserMessageInfoEn("Generic Content")]
        public sealed class Form_GenericContentWindow_Name : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Fenster, in dem jeder Inhalt dargestellt werden kann")]
        [UserMessageInfoEn("Window, in which any content may be displayed")]
        public sealed class Form_GenericContentWindow_Description : UserMessage
        {
        }
    }
}
