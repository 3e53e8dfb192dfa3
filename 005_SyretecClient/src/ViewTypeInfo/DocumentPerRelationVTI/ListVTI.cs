/*
 * Describes the list view of document-person relation types to a registration container. The
 * static Register method hands the type to the container under a form id. The constructor later
 * resolves the form info for that same id and pairs it with a window size, a navigation key and
 * two localized messages.
 */
namespace Syretec.Client.ViewTypeInfo.DocumentPerRelationVTI
{
    using Controls;
    using General.Data;
    using General.Messages;

    using General.UAC;

    using View;
    using Syretec.Composition;

    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Shared by registration and by the form lookup in the constructor, so changing it moves
        /// both together.
        /// </summary>
        private const string FORM_ID = "10600";

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterViewTypeInfo<ListVTI>(FORM_ID);
        }

        public ListVTI(IFormInfoDict forms)
            : base(
                forms[FORM_ID],
                WindowSizesDb.EntityListViewEditCreate,
                "NavDocumentPersonRelationList",
                new CmdNav_DocumentPersonRelationList_Name(),
                new CmdNav_DocumentPersonRelationList_Description()) { }

        /// <summary>
        /// Name shown for the navigation entry; the attributes carry its German and English text.
        /// </summary>
        [UserMessageInfoDe("Dokument-Person-Beziehung List")]
        [UserMessageInfoEn("Document person relation list")]
        [System.Serializable]
        public sealed class CmdNav_DocumentPersonRelationList_Name : UserMessage {
            public CmdNav_DocumentPersonRelationList_Name() : base() { }
        }

        [UserMessageInfoDe("Öffnent die Liste der Arten von Beziehungen zwischen Dokument und Person")]
        [UserMessageInfoEn("Opens the lst of types of relations between document and person")]
        [System.Serializable]
        public sealed class CmdNav_DocumentPersonRelationList_Description : UserMessage {
            public CmdNav_DocumentPersonRelationList_Description() : base() { }
        }
    }
}
