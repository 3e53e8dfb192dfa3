using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.KeyWordVTI
{
    /// <summary>
    /// Entity-bound property dialog for a keyword.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class OpenVTI : EntityViewTypeInfo
    {
        /// <summary>
        /// Private. Used by registration and the lookup of this dialog.
        /// </summary>
        private const string FORM_ID = "11701";

        #region Registering type

        /// <summary>
        /// Without this attribute the dialog is never registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The generic argument must be this OpenVTI.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<OpenVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Bound through KeyWord.ENTITY_NAME, with a fixed size of 400 wide by 400 high. The
        /// navigation key matches the one passed by OpenControlVTI in this namespace.
        /// </summary>
        public OpenVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  KeyWord.ENTITY_NAME,
                  WindowSizeDefinition.FromWidthAndHeight(400.0, 400.0),
                  "NavKeyWordOpen",
                  new CmdNav_KeyWordOpen_Name(),
                  new CmdNav_KeyWordOpen_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the KeyWord details.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Schlagwort Eigenschaften")]
        [UserMessageInfoEn("Keyword properties")]
        public sealed class CmdNav_KeyWordOpen_Name : UserMessage
        {
            /// <summary>
            /// Public so that OpenControlVTI can reuse this name text.
            /// </summary>
            public CmdNav_KeyWordOpen_Name() { }
        }

        /// <summary>
        /// Message class holding the description for the KeyWord details window.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet den Eigenschaftsdialog des Schlagworts")]
        [UserMessageInfoEn("Opens the property dialog of the keyword")]
        public sealed class CmdNav_KeyWordOpen_Description : UserMessage
        {
            /// <summary>
            /// Shared with OpenControlVTI, so text changes show in both views.
            /// </summary>
            public CmdNav_KeyWordOpen_Description() { }
        }
        #endregion
    }
}
