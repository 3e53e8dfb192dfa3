using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;

namespace Syretec.General.UAC.Forms.CategoryFI
{
    /// <summary>
    /// The categories shown as a tree of parents and children; a list, so in the read group.
    /// </summary>
    [Composition.ContainerRegistrationInfoClass]
    internal class TreeFI : FormInfo
    {
        #region Constants

        private const string GROUP_ID = "DocMgmtRead";
        /// <summary>
        /// Offset 05 of the 115xx block, next to the multi-select list at 11504.
        /// </summary>
        private const string FORM_ID = "11505";

        #endregion Constants

        #region Methods

        [Composition.ContainerRegisterMethod]
        public static void Register(Composition.IGenericRegistrationContainer c)
        {
            Composition.ContainerRegistrationHelperGeneral.RegisterFormInfo<TreeFI>(c, FORM_ID);
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// Binds the form to the read group and to its German and English name and description.
        /// </summary>
        public TreeFI(IUACGroupInfoDict groups)
            : base(groups[GROUP_ID],
                  FORM_ID,
                  new Form_CategoryTree_Name(),
                  new Form_CategoryTree_Description())
        {
        }

        #endregion Constructors

        #region UserMessages

        [Serializable]
        [UserMessageInfoDe("Baum der Kategorien")]
        [UserMessageInfoEn("Tree of categories")]
        public sealed class Form_CategoryTree_Name : UserMessage { }

        [Serializable]
        [UserMessageInfoDe("Alle Kategorien in ihrer Hierarchie")]
        [UserMessageInfoEn("All categories in their hierarchy")]
        public sealed class Form_CategoryTree_Description : UserMessage { }

        #endregion UserMessages
    }
}
