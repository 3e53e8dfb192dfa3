using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationComRelationVTI
{
    /// <summary>
    /// Deleted list for the organization-channel links, kept apart by the DEL_ key.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// The list number plus 30, the same offset used by the other deleted lists.
        /// </summary>
        private const string FORM_ID = "10730";

        #region Registering type

        /// <summary>
        /// Without this attribute the deleted list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Uses the same constant as the lookup in the constructor.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the EntityList size with no edit or create. The DEL_ key keeps it apart from the
        /// normal list.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityList,
                  "NavDEL_OrganizationCommunicationChannelRelationList",
                  new CmdNav_DEL_OrganizationCommunicationChannelRelationList_Name(),
                  new CmdNav_DEL_OrganizationCommunicationChannelRelationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the deleted OrganizationCommunicationChannelRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisation-Kommunikationsweg-Beziehungen")]
        [UserMessageInfoEn("Deleted Organization communication channel relations")]
        public sealed class CmdNav_DEL_OrganizationCommunicationChannelRelationList_Name : UserMessage
        {
            /// <summary>
            /// The text comes only from the attributes.
            /// </summary>
            public CmdNav_DEL_OrganizationCommunicationChannelRelationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the deleted OrganizationCommunicationChannelRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste der gelöschten Arten von Beziehungen zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Opens the list of  deleted types of relations between organization and communication channel")]
        public sealed class CmdNav_DEL_OrganizationCommunicationChannelRelationList_Description : UserMessage
        {
            /// <summary>
            /// Parameterless because it is created with new() above.
            /// </summary>
            public CmdNav_DEL_OrganizationCommunicationChannelRelationList_Description() { }
        }
        #endregion
    }
}
