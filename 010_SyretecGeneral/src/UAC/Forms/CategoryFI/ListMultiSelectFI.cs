/*
 * Defines the descriptor for a form that lists all categories for multiple selection. It derives
 * from FormInfo instead of CommandInfo. Register calls RegisterFormInfo with the form identifier,
 * and the constructor passes the DocMgmtRead group and localized name and description messages to
 * the base.
 */
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Collections.Generic;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    [Composition.ContainerRegistrationInfoClass]
    internal class ListMultiSelectFI : FormInfo
    {
        #region Constants

        /// <summary>
        /// Read group key, shared by all four category form descriptors.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Unlike the command identifiers, the form identifier is private and can only be used
        /// inside this class.
        /// </summary>
        private const string FORM_ID = "11504";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // Forms go through RegisterFormInfo rather than RegisterCommandInfo, keyed by FORM_ID.
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<ListMultiSelectFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        public ListMultiSelectFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_CategoryListMultiSelect_Name(),
                  new Form_CategoryListMultiSelect_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// Name of the form. Its description below has the German text exactly as it appears in the
        /// attribute.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Liste der Kategorien (Mehrfachauswahl)")]
        [UserMessageInfoEn("List of categories (multi select)")]
        public sealed class Form_CategoryListMultiSelect_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Kategorien für Merhfachauswahl")]
        [UserMessageInfoEn("List of all categories for multi select")]
        public sealed class Form_CategoryListMultiSelect_Description : UserMessage { }

        #endregion UserMessages
    }
}
