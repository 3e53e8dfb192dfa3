/*
 * Defines the descriptor for the form listing deleted categories. Register hands the class and its
 * form identifier to the general helper. The constructor looks up the DocMgmtRead group and passes
 * it to the FormInfo base with localized name and description messages.
 */
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    [Composition.ContainerRegistrationInfoClass]
    internal class RecycleBinListFI : FormInfo
    {
        #region Constants

        /// <summary>
        /// The list of deleted items reads the same read group as the normal category views.
        /// </summary>
        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Recycle-bin form identifier, separate from the identifiers of the other category forms.
        /// </summary>
        private const string FORM_ID = "11530";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // Registers RecycleBinListFI under FORM_ID.
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<RecycleBinListFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Uses the DEL-prefixed messages that describe deleted categories.
        /// </summary>
        public RecycleBinListFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_DEL_CategoryList_Name(),
                  new Form_DEL_CategoryList_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        /// <summary>
        /// Display name of the list of deleted categories, in German and English.
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Kategorien")]
        [UserMessageInfoEn("Deleted categories")]
        public sealed class Form_DEL_CategoryList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Kategorien, die gelöscht wurden")]
        [UserMessageInfoEn("Categories that have been deleted")]
        public sealed class Form_DEL_CategoryList_Description : UserMessage { }

        #endregion UserMessages
    }
}
