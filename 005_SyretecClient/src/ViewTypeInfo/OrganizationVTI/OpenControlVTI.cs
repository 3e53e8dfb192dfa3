/*
 * Sets up an organization open view that is not bound to an entity. Register passes the class with
 * its form ID to the container helper. The constructor looks up the form info under that ID and
 * reuses OpenVTI's navigation key, name and description messages.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This constant is public, so other code can reach this form ID; OpenVTI keeps its own
        /// form ID private.
        /// </summary>
        public const string FORM_ID = "11202";

        #region Registering type

        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Takes the standard window size rather than OpenVTI's fixed 400 by 400.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavOrganizationOpen",
                  new OpenVTI.CmdNav_OrganizationOpen_Name(),
                  new OpenVTI.CmdNav_OrganizationOpen_Description())
        {
        }
        #endregion
    }
}
