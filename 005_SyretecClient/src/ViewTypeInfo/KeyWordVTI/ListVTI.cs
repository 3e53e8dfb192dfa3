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
    /// The normal keyword list. It takes no input data.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// The base number of the keyword group. The related views use the numbers ending in 01,
        /// 02, 04 and 30.
        /// </summary>
        private const string FORM_ID = "11700";

        #region Registering type

        /// <summary>
        /// Marks the registration method. Without it the list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Binds this namespace's ListVTI to the form number.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListVTI>(c, FORM_ID);
        }


        /// <summary>
        /// The size includes view, edit and create.
        /// </summary>
        public ListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityListViewEditCreate,
                  "NavKeyWordList",
                  new CmdNav_KeyWordList_Name(),
                  new CmdNav_KeyWordList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the KeyWord list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Schlagworte")]
        [UserMessageInfoEn("Key words")]
        public sealed class CmdNav_KeyWordList_Name : UserMessage
        {
            /// <summary>
            /// The text comes from the attributes, and the constructor stays empty.
            /// </summary>
            public CmdNav_KeyWordList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the KeyWord list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller Schlagworte")]
        [UserMessageInfoEn("Opens the list of all keywords")]
        public sealed class CmdNav_KeyWordList_Description : UserMessage
        {
            /// <summary>
            /// Parameterless because it is created with new() above.
            /// </summary>
            public CmdNav_KeyWordList_Description() { }
        }
        #endregion
    }
}
