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
    /// List of links between organizations and communication channels. It takes no input data.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// Used by both registration and the lookup. The related views in this group use numbers
        /// ending in 01, 04 and 30.
        /// </summary>
        private const string FORM_ID = "10700";

        #region Registering type

        /// <summary>
        /// The container only finds methods marked with this attribute. Without it the list stays
        /// unregistered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds this namespace's ListVTI to the form number. Other ListVTI classes live in
            // other namespaces.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// The size includes create. The navigation key must be unique among the registered view
        /// types.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavOrganizationCommunicationChannelRelationList",
                  new CmdNav_OrganizationCommunicationChannelRelationList_Name(),
                  new CmdNav_OrganizationCommunicationChannelRelationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the OrganizationCommunicationChannelRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung Liste")]
        [UserMessageInfoEn("Organization communication channel relation list")]
        public sealed class CmdNav_OrganizationCommunicationChannelRelationList_Name : UserMessage
        {
            /// <summary>
            /// Parameterless, and the localized text comes only from the attributes.
            /// </summary>
            public CmdNav_OrganizationCommunicationChannelRelationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the OrganizationCommunicationChannelRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste der Arten von Beziehungen zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Opens the list of types of relations between organization and communication channel")]
        public sealed class CmdNav_OrganizationCommunicationChannelRelationList_Description : UserMessage
        {
            /// <summary>
            /// Created with new() in the constructor, so it needs a parameterless constructor.
            /// </summary>
            public CmdNav_OrganizationCommunicationChannelRelationList_Description() { }
        }
        #endregion
    }
}
