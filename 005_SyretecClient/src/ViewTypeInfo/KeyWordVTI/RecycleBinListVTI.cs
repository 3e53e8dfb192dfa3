using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.KeyWordVTI
{
    /// <summary>
    /// Deleted keyword list, kept apart by the DEL_ navigation key.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// The list number plus 30, the same offset as the other deleted lists.
        /// </summary>
        private const string FORM_ID = "11730";

        #region Registering type

        /// <summary>
        /// Without this attribute the deleted list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration and the constructor lookup use the same constant.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the EntityList size with no edit or create.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityList,
                  "NavDEL_KeyWordList",
                  new CmdNav_DEL_KeyWordList_Name(),
                  new CmdNav_DEL_KeyWordList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the deleted KeyWord list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Schlagworte")]
        [UserMessageInfoEn("Deleted Keywords")]
        public sealed class CmdNav_DEL_KeyWordList_Name : UserMessage
        {
            /// <summary>
            /// The text comes only from the attributes.
            /// </summary>
            public CmdNav_DEL_KeyWordList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the deleted KeyWord list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller gelöschten Schlagworte")]
        [UserMessageInfoEn("Opens the list of all deleted Keywords")]
        public sealed class CmdNav_DEL_KeyWordList_Description : UserMessage
        {
            /// <summary>
            /// Parameterless because it is created with new() in the constructor.
            /// </summary>
            public CmdNav_DEL_KeyWordList_Description() { }
        }
        #endregion
    }
}
