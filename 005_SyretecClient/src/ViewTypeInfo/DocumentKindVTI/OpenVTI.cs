/*
 * Describes the property dialog of one document kind. Register files it under form ID 10401. The
 * constructor binds that form to the DocumentKind entity name, a 400 by 400 window, the key
 * NavDocumentKindOpen, and the messages declared here.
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

namespace Syretec.Client.ViewTypeInfo.DocumentKindVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        private const string FORM_ID = "10401";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Derives from EntityViewTypeInfo, so unlike the NoData list views it receives an entity
        /// name along with the form info.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(forms[FORM_ID], DocumentKind.ENTITY_NAME,
                  WindowSizeDefinition.FromWidthAndHeight(400, 400),
                  "NavDocumentKindOpen",
                  new CmdNav_DocumentKindOpen_Name(), new CmdNav_DocumentKindOpen_Description())
        {
        }


        /// <summary>
        /// These nested types are public because OpenControlVTI in this folder also uses them.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenart Eigenschaften")]
        [UserMessageInfoEn("Document kind properties")]
        public sealed class CmdNav_DocumentKindOpen_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Dokumentenart")]
        [UserMessageInfoEn("Opens the property dialog of the document kind")]
        public sealed class CmdNav_DocumentKindOpen_Description : General.Messages.UserMessage { }
    }
}
