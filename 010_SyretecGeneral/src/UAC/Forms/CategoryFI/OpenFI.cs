/*
 * Defines the descriptor for the default category view. Register passes the class and its form
 * identifier to the general helper. The constructor looks up the DocMgmtRead group and hands it to
 * the FormInfo base with localized name and description messages.
 */
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    [Composition.ContainerRegistrationInfoClass]
    internal class OpenFI : FormInfo
    {
        #region Constants

        /// <summary>
        /// Read group key, the same one used by the other category forms.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Private identifier, distinct from the control view's identifier.
        /// </summary>
        private const string FORM_ID = "11501";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // Registers OpenFI under FORM_ID.
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<OpenFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Builds the form descriptor from the read group and the open messages.
        /// </summary>
        public OpenFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_CategoryOpen_Name(),
                  new Form_CategoryOpen_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// Display name of the view. Its text comes only from the attributes.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Ansicht Kategorie")]
        [UserMessageInfoEn("View category")]
        public sealed class Form_CategoryOpen_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Standardansicht einer Kategorie")]
        [UserMessageInfoEn("Default view of a category")]
        public sealed class Form_CategoryOpen_Description : UserMessage { }

        #endregion UserMessages
    }
}
