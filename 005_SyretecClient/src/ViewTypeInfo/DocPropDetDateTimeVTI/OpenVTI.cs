/*
 * Describes the property view of a single date-setting entity. Register files it under form ID
 * 11901. The constructor ties that form to the DocPropDetDateTime entity name, a fixed 400 by 400
 * window, and the navigation key and messages declared here. The OpenControlVTI in this folder
 * also uses its two message classes.
 */
using System;
using Syretec.Client.NavigationBar.STD;
using Syretec.Client.View;
using Syretec.Client.ViewControllerModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Client.Controls;

namespace Syretec.Client.ViewTypeInfo.DocPropDetDateTimeVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        private const string FORM_ID = "11901";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Unlike the list views, this class derives from EntityViewTypeInfo and passes the entity
        /// name, which binds the view to one entity type.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                DocPropDetDateTime.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavDocPropDetDateTimeOpen",
                new CmdNav_DocPropDetDateTimeOpen_Name(), new CmdNav_DocPropDetDateTimeOpen_Description())
        {
        }

        [Serializable]
        [UserMessageInfoDe("Eigenschaften der Datumseinstellung")]
        [UserMessageInfoEn("Date setting properties")]
        public sealed class CmdNav_DocPropDetDateTimeOpen_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Datumseinstellung")]
        [UserMessageInfoEn("Opens the property dialog of the date setting")]
        public sealed class CmdNav_DocPropDetDateTimeOpen_Description : General.Messages.UserMessage { }
    }
}
