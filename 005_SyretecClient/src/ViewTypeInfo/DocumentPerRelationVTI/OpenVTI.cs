/*
 * Defines the properties dialog for one document-person relation and registers it under its form
 * id. Unlike the NoData view types, it derives from EntityViewTypeInfo and passes the relation's
 * entity name to the base. Its two message classes are also reused by the relation's control view
 * type.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentPerRelationVTI
{
    using Syretec.Composition;
    using Controls;
    using Syretec.Database.Entities;
    using General.Messages;
    using General.UAC;
    using View;

    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Register and the constructor both read this constant, so the registered key and the
        /// looked-up form stay the same.
        /// </summary>
        private const string FORM_ID = "10601";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<OpenVTI>(FORM_ID);
        }

        /// <summary>
        /// Passes DocumentPersonRelation.ENTITY_NAME to tie the dialog to that entity, and sets a
        /// fixed 400 by 400 window.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                DocumentPersonRelation.ENTITY_NAME,
                WindowSizeDefinition.FromWidthAndHeight(400, 400),
                "NavDocumentPersonRelationOpen",
                new CmdNav_DocumentPersonRelationOpen_Name(),
                new CmdNav_DocumentPersonRelationOpen_Description()) { }

        [UserMessageInfoDe("Dokument-Person-Beziehung Eigenschaften")]
        [UserMessageInfoEn("Document person relation properties")]
        [System.Serializable]
        public sealed class CmdNav_DocumentPersonRelationOpen_Name : UserMessage {
            public CmdNav_DocumentPersonRelationOpen_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog für die Art von Beziehung zwischen Dokument und Person")]
        [UserMessageInfoEn("Opens the property dialog for the type of relation between document and person")]
        [System.Serializable]
        public sealed class CmdNav_DocumentPersonRelationOpen_Description : UserMessage {
            public CmdNav_DocumentPersonRelationOpen_Description() : base() { }
        }
    }
}
