using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationLocRelationVTI
{
    /// <summary>
    /// Deleted list for the organization-location links, kept apart by the DEL_ navigation key.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// The list number plus 30, following the offset used by the other deleted lists.
        /// </summary>
        private const string FORM_ID = "10830";

        #region Registering type

        /// <summary>
        /// Without this attribute the deleted list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration and the constructor lookup use the same constant.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the EntityList size with no edit or create, unlike the normal list of this group.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityList,
                  "NavDEL_OrganizationLocationRelationList",
                  new CmdNav_DEL_OrganizationLocationRelationList_Name(),
                  new CmdNav_DEL_OrganizationLocationRelationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the deleted OrganizationLocationRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisation-Ort-Beziehungen")]
        [UserMessageInfoEn("Deleted organization locaction relations")]
        public sealed class CmdNav_DEL_OrganizationLocationRelationList_Name : UserMessage
        {
            /// <summary>
            /// The text comes from the attributes, and the constructor stays empty.
            /// </summary>
            public CmdNav_DEL_OrganizationLocationRelationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the deleted OrganizationLocationRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste der gelöschten Art von Beziehungen zwischen Organisation und Ort")]
        [UserMessageInfoEn("Opens the list of deleted types of relations between organization and location")]
        public sealed class CmdNav_DEL_OrganizationLocationRelationList_Description : UserMessage
        {
            /// <summary>
            /// Created with new() above, so it must keep a parameterless constructor.
            /// </summary>
            public CmdNav_DEL_OrganizationLocationRelationList_Description() { }
        }
        #endregion
    }
}
