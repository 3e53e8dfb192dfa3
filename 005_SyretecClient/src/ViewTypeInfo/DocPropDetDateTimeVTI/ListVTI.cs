/*
 * Describes the date-settings list view to the client's view framework. A container-registration
 * hook files the class under form ID 11900. The constructor builds the view description from that
 * form's entry, a list window size, a navigation key, and two localized messages for its name and
 * description.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocPropDetDateTimeVTI
{
    [ContainerRegistrationInfoClass]
    internal class ListVTI : Client.View.ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Register and the constructor's forms lookup both use this constant, so the registered
        /// form and the form info that is looked up stay the same.
        /// </summary>
        private const string FORM_ID = "11900";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }

        public ListVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavDocPropDetDateTimeList",
                  new CmdNav_DocPropDetDateTimeList_Name(), new CmdNav_DocPropDetDateTimeList_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Datumseinstellungen")]
        [UserMessageInfoEn("Date settings")]
        public sealed class CmdNav_DocPropDetDateTimeList_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste der Datumseinstellungen")]
        [UserMessageInfoEn("Opens the list of date settings")]
        public sealed class CmdNav_DocPropDetDateTimeList_Description : General.Messages.UserMessage { }
    }
}
