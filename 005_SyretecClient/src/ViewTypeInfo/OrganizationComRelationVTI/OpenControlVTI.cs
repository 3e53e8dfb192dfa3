/*
 * Sets up an open view for organization–communication channel relations that is not bound to an
 * entity. The constructor fetches the form info stored under FORM_ID and takes the standard window
 * size. It shares its navigation key and message texts with OpenVTI in this namespace.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationComRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This constant is public, so code outside the class can refer to this form ID.
        /// </summary>
        public const string FORM_ID = "10704";

        #region Registering type

        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// If OpenVTI's message classes or its navigation key are renamed, the same change must be
        /// made here.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavOrganizationCommunicationChannelRelationOpen",
                  new OpenVTI.CmdNav_OrganizationCommunicationChannelRelationOpen_Name(),
                  new OpenVTI.CmdNav_OrganizationCommunicationChannelRelationOpen_Description())
        {
        }
        #endregion
    }
}
