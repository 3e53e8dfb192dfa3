/*
 * Describes the property dialog for the organization–communication channel relation entity.
 * Register passes the class and its form ID to the container helper. The constructor pulls the
 * matching form info from the dictionary and binds it to the entity name. It fixes the window at
 * 400 by 400 and attaches a navigation key plus localized name and description messages.
 * OpenControlVTI in this namespace also creates both nested message classes, so renaming them
 * affects that class as well.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationComRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// This form ID is private, so only this class uses it directly.
        /// </summary>
        private const string FORM_ID = "10701";

        #region Registering type

        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration and the form lookup in the constructor both use FORM_ID, which keeps
            // them in step.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// The list views derive from ViewTypeInfo&lt;NoData&gt; and pass no entity name. This
        /// class instead derives from EntityViewTypeInfo and passes
        /// OrganizationCommunicationChannelRelation.ENTITY_NAME.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  OrganizationCommunicationChannelRelation.ENTITY_NAME,
                  WindowSizeDefinition.FromWidthAndHeight(400.0, 400.0),
                  "NavOrganizationCommunicationChannelRelationOpen",
                  new CmdNav_OrganizationCommunicationChannelRelationOpen_Name(),
                  new CmdNav_OrganizationCommunicationChannelRelationOpen_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the OrganizationCommunicationChannelRelation details.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisation-Kommunikationsweg-Beziehung Eigenschaften")]
        [UserMessageInfoEn("Organization communication channel relation properties")]
        public sealed class CmdNav_OrganizationCommunicationChannelRelationOpen_Name : UserMessage
        {
            /// <summary>
            /// The body is empty; the German and English texts come from the attributes on the
            /// class.
            /// </summary>
            public CmdNav_OrganizationCommunicationChannelRelationOpen_Name() { }
        }

        /// <summary>
        /// Message class holding the description for the OrganizationCommunicationChannelRelation details window.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschafsdialog für die Art von Beziehung zwischen Organisation und Kommunikationsweg")]
        [UserMessageInfoEn("Opens the propery dialog for type of relation between organization and communication channel")]
        public sealed class CmdNav_OrganizationCommunicationChannelRelationOpen_Description : UserMessage
        {
            /// <summary>
            /// Like the name message, this is a parameterless constructor, and its texts are held
            /// in the attributes.
            /// </summary>
            public CmdNav_OrganizationCommunicationChannelRelationOpen_Description() { }
        }
        #endregion
    }
}
