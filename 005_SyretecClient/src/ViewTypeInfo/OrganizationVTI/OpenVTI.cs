using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationVTI
{
    /// <summary>
    /// Entity-bound property dialog. Unlike the list views, it passes the entity name through
    /// EntityViewTypeInfo.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Private, and shared by registration and the forms lookup. OpenControlVTI uses its own
        /// form number.
        /// </summary>
        private const string FORM_ID = "11201";

        #region Registering type

        /// <summary>
        /// Without this attribute the property dialog is not registered with the container.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The generic argument must be this class, or the form number would be tied to another
            // view type.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Organization.ENTITY_NAME ties the dialog to the organization entity. The fixed size is
        /// 400 wide by 400 high.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  Organization.ENTITY_NAME,
                  WindowSizeDefinition.FromWidthAndHeight(400.0, 400.0),
                  "NavOrganizationOpen",
                  new CmdNav_OrganizationOpen_Name(),
                  new CmdNav_OrganizationOpen_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the Organization details.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation Eigenschaften")]
        [UserMessageInfoEn("Organization properties")]
        public sealed class CmdNav_OrganizationOpen_Name : UserMessage
        {
            /// <summary>
            /// Public and nested so that OpenControlVTI can reuse this name text.
            /// </summary>
            public CmdNav_OrganizationOpen_Name() { }
        }

        /// <summary>
        /// Message class holding the description for the Organization details window.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Organisation")]
        [UserMessageInfoEn("Opens the property dialog of the organization")]
        public sealed class CmdNav_OrganizationOpen_Description : UserMessage
        {
            /// <summary>
            /// Also reused by OpenControlVTI, so a change to the texts shows in both places.
            /// </summary>
            public CmdNav_OrganizationOpen_Description() { }
        }
        #endregion
    }
}
