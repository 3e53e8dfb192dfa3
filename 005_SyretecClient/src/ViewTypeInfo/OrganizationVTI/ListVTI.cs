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
    /// Found through ContainerRegistrationInfoClass so that Register below runs. Describes the
    /// organization list screen and takes no input data (NoData).
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// Used both as the registration key and as the forms lookup key in the constructor, so one
        /// change updates both. It must not clash with another registered view type.
        /// </summary>
        private const string FORM_ID = "11200";

        #region Registering type

        /// <summary>
        /// This attribute marks the method the container calls. Without it the view type is never
        /// registered, even though the class itself is found.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers the view type under its form number. The container builds the view type
            // later and supplies IFormInfoDict to the constructor.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the list size that carries view and edit. The navigation key and the two message
        /// classes define the toolbar button for this screen.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityListViewEdit,
                  "NavOrganizationList",
                  new CmdNav_OrganizationList_Name(),
                  new CmdNav_OrganizationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the Organization list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Organisationen")]
        [UserMessageInfoEn("Organizations")]
        public sealed class CmdNav_OrganizationList_Name : UserMessage
        {
            /// <summary>
            /// An explicit parameterless constructor. The text comes from the De/En attributes, not
            /// from constructor arguments.
            /// </summary>
            public CmdNav_OrganizationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the Organization list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste der Organisationen")]
        [UserMessageInfoEn("Opens the list of organizations")]
        public sealed class CmdNav_OrganizationList_Description : UserMessage
        {
            /// <summary>
            /// Keep it parameterless like the Name class, because both are created with new() and
            /// no arguments.
            /// </summary>
            public CmdNav_OrganizationList_Description() { }
        }
        #endregion
    }
}
