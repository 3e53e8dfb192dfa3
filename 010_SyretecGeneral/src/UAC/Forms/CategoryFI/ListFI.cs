/*
 * Sets up the category list form, ID 11500 in the DocMgmtRead group. The container receives it
 * through the static Register method. The constructor builds the FormInfo from the group found
 * under GROUP_ID, the same FORM_ID, and a German and English name and description given as nested
 * UserMessage classes.
 */
using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    /// <summary>
    /// The list of the categories is in the read group, like the other category lists.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class ListFI : FormInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 00 of the 115xx block, the list.
        /// </summary>
        private const string FORM_ID = "11500";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            // The type argument tells the helper which class belongs to FORM_ID. Other classes
            // named ListFI sit in other namespaces and register under other IDs, so the namespace
            // and the ID together keep them apart.
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<ListFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        public ListFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_CategoryList_Name(),
                  new Form_CategoryList_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Liste der Kategorien")]
        [UserMessageInfoEn("List of categories")]
        public sealed class Form_CategoryList_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Liste aller Kategorien")]
        [UserMessageInfoEn("List of all categories")]
        public sealed class Form_CategoryList_Description : UserMessage { }

        #endregion UserMessages
    }
}
