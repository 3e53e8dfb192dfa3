/*
 * Describes the recycle-bin list for deleted date settings, registered under form ID 11930 and
 * built with the entity-list window size.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocPropDetDateTimeVTI
{
    [ContainerRegistrationInfoClass]
    internal class RecycleBinVTI : ViewTypeInfo<NoData>
    {
        private const string FORM_ID = "11930";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinVTI>(c, FORM_ID);
        }
        /// <summary>
        /// Follows the same pattern as ListVTI, with two differences. It uses
        /// WindowSizesDb.EntityList instead of EntityListViewEditCreate, and its navigation key has
        /// the NavDEL_ prefix, which keeps it apart from the normal list key.
        /// </summary>
        public RecycleBinVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], WindowSizesDb.EntityList,
                "NavDEL_DocPropDetDateTimeList",
                new CmdNav_DEL_DocPropDetDateTimeList_Name(), new CmdNav_DEL_DocPropDetDateTimeList_Description())
        {
        }
        /// <summary>
        /// Each message is an empty sealed UserMessage subclass. The type itself identifies the
        /// message, and the attributes attach its German and English text.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Datumseinstellungen")]
        [UserMessageInfoEn("Detleted Date setting")]
        public sealed class CmdNav_DEL_DocPropDetDateTimeList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Datumseinstellungen")]
        [UserMessageInfoEn("Opens the list of all date settings")]
        public sealed class CmdNav_DEL_DocPropDetDateTimeList_Description : General.Messages.UserMessage { }
    }
}
