/*
 * Sets up a keyword open view that is not bound to an entity. Register passes the class and its
 * form ID to the container helper. The constructor looks up the form info by that ID and reuses
 * OpenVTI's name and description messages under the same navigation key.
 */
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Data;
using Syretec.General.UAC;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.KeyWordVTI
{
    [ContainerRegistrationInfoClass]
    internal class OpenControlVTI : ViewTypeInfo<NoData>
    {
        /// <summary>
        /// This form ID is public, unlike the private one in OpenVTI, so code outside the class can
        /// refer to it.
        /// </summary>
        public const string FORM_ID = "11702";

        #region Registering type

        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenControlVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the standard window size instead of the fixed 400 by 400 size that OpenVTI passes.
        /// </summary>
        public OpenControlVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.Standard,
                  "NavKeyWordOpen",
                  new OpenVTI.CmdNav_KeyWordOpen_Name(),
                  new OpenVTI.CmdNav_KeyWordOpen_Description())
        {
        }
        #endregion
    }
}
