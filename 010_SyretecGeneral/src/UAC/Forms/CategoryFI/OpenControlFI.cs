/*
 * Defines the descriptor for the default view of a category embedded as a control. Register hands
 * the class and its form identifier to the general helper. The constructor looks up the
 * DocMgmtRead group and passes it to the FormInfo base with localized name and description
 * messages.
 */
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    [Composition.ContainerRegistrationInfoClass]
    internal class OpenControlFI : FormInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Differs from the full-window OpenFI identifier, so the control view is registered as a
        /// separate form.
        /// </summary>
        private const string FORM_ID = "11502";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // Registers this control variant under its own FORM_ID.
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenControlFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Passes the read group, the identifier and the control messages to the base.
        /// </summary>
        public OpenControlFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_CategoryOpenControl_Name(),
                  new Form_CategoryOpenControl_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// The German and English texts mark this view as a control, which is how it is told apart
        /// from OpenFI.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Kategorie (Steuerelement)")]
        [UserMessageInfoEn("View category (control)")]
        public sealed class Form_CategoryOpenControl_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Kategorie als Steuerelement")]
        [UserMessageInfoEn("Default view of a category as a control")]
        public sealed class Form_CategoryOpenControl_Description : UserMessage { }

        #endregion UserMessages
    }
}
