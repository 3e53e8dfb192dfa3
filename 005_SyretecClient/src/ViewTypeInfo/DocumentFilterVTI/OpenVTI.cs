/*
 * Describes the property dialog for one document filter. Register files the class under form ID
 * 11801. The constructor binds that form to the DocumentFilter entity name, a 400 by 400 window,
 * and the key NavDocumentFilterOpen.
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

namespace Syretec.Client.ViewTypeInfo.DocumentFilterVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        private const string FORM_ID = "11801";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// The dialog size is given as a fixed width and height rather than a WindowSizesDb preset,
        /// so it is set only here.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(forms[FORM_ID],
                DocumentFilter.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavDocumentFilterOpen",
                new CmdNav_DocumentFilterOpen_Name(), new CmdNav_DocumentFilterOpen_Description())
        {
        }

        /// <summary>
        /// These two message types are public so that OpenControlVTI can pass its own instances of
        /// them. Changing their text changes both views.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Dokumentenfilter Eigenschaften")]
        [UserMessageInfoEn("Document filter properties")]
        public sealed class CmdNav_DocumentFilterOpen_Name : General.Messages.UserMessage { }
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog des Dokumentenfilters")]
        [UserMessageInfoEn("Opens the property dialog of the document filter")]
        public sealed class CmdNav_DocumentFilterOpen_Description : General.Messages.UserMessage { }
    }
}
