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
    /// Entity-bound property dialog for OrganizationLocationRelation.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Private. Shared by registration and the forms lookup, and separate from the control's
        /// form number.
        /// </summary>
        private const string FORM_ID = "10801";

        #region Registering type

        /// <summary>
        /// Without this attribute the dialog is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The generic argument must match this class so that the form number maps to it.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Bound through OrganizationLocationRelation.ENTITY_NAME. The fixed size is 400 wide by
        /// 400 high.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  OrganizationLocationRelation.ENTITY_NAME,
                  WindowSizeDefinition.FromWidthAndHeight(400.0, 400.0),
                  "NavOrganizationLocationRelationOpen",
                  new CmdNav_OrganizationLocationRelationOpen_Name(),
                  new CmdNav_OrganizationLocationRelationOpen_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the OrganizationLocationRelation details.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Ort-Beziehung Eigenschaften")]
        [UserMessageInfoEn("Organization locaction relation properties")]
        public sealed class CmdNav_OrganizationLocationRelationOpen_Name : UserMessage
        {
            /// <summary>
            /// Public so that OpenControlVTI in the same namespace can reuse the name.
            /// </summary>
            public CmdNav_OrganizationLocationRelationOpen_Name() { }
        }

        /// <summary>
        /// Message class holding the description for the OrganizationLocationRelation details window.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog der Art von Beziehung zwischen Organisation und Ort")]
        [UserMessageInfoEn("Opens the property dialog of the type of relation between organization and location")]
        public sealed class CmdNav_OrganizationLocationRelationOpen_Description : UserMessage
        {
            /// <summary>
            /// Reused by OpenControlVTI, so text changes show in both views.
            /// </summary>
            public CmdNav_OrganizationLocationRelationOpen_Description() { }
        }
        #endregion
    }
}
