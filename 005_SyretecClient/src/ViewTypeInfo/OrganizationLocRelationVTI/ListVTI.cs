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
    /// List screen for the links between organizations and locations. It takes no input data.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// Shared by registration and the forms lookup. The related dialog, control and deleted
        /// list use the nearby numbers ending in 01, 04 and 30.
        /// </summary>
        private const string FORM_ID = "10800";

        #region Registering type

        /// <summary>
        /// The container only calls methods marked with this attribute. Without it the list is not
        /// registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers this ListVTI. The same name exists in other namespaces, so the namespace
            // decides which class is meant.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }


        /// <summary>
        /// Unlike the organization list, this size also carries create. The navigation key is
        /// unique to this list.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavOrganizationLocationRelationList",
                  new CmdNav_OrganizationLocationRelationList_Name(),
                  new CmdNav_OrganizationLocationRelationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the OrganizationLocationRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung Liste")]
        [UserMessageInfoEn("Organization locaction relation list")]
        public sealed class CmdNav_OrganizationLocationRelationList_Name : UserMessage
        {
            /// <summary>
            /// The localized name comes only from the De/En attributes.
            /// </summary>
            public CmdNav_OrganizationLocationRelationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the OrganizationLocationRelation list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnent die Liste der Arten von Beziehungen zwischen Organisation und Ort")]
        [UserMessageInfoEn("Opens the list of types of relations between organization and location")]
        public sealed class CmdNav_OrganizationLocationRelationList_Description : UserMessage
        {
            /// <summary>
            /// Parameterless because the constructor above creates it with new().
            /// </summary>
            public CmdNav_OrganizationLocationRelationList_Description() { }
        }
        #endregion
    }
}
