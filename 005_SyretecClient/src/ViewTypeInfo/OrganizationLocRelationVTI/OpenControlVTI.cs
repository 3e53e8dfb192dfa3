/*
 * Sets up an organization–location relation open view that is not bound to an entity. Register
 * hands the class and its form ID to the container helper. The constructor fetches the form info
 * by that ID, uses the standard window size and borrows OpenVTI's navigation key and localized
 * messages.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationLocRelationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This form ID is public, unlike the private one in OpenVTI of this namespace.
        /// </summary>
        public const string FORM_ID = "10804";

        #region Registering type

        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Changing OpenVTI's navigation key or message classes requires the matching change here.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavOrganizationLocationRelationOpen",
                  new OpenVTI.CmdNav_OrganizationLocationRelationOpen_Name(),
                  new OpenVTI.CmdNav_OrganizationLocationRelationOpen_Description())
        {
        }
        #endregion
    }
}
