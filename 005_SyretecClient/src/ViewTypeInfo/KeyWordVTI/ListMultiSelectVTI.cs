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
    /// Keyword list for selecting more than one item. It is a separate view type from the normal
    /// keyword list.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ListMultiSelectVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// Number 04 in the keyword group, separate from the list, the dialog and the control.
        /// </summary>
        private const string FORM_ID = "11704";

        #region Registering type

        /// <summary>
        /// Without this attribute the multi-select list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers this class under its own form number.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<ListMultiSelectVTI>(c, FORM_ID);
        }


        /// <summary>
        /// Uses the EntityList size. The navigation key is separate from the normal list's
        /// "NavKeyWordList".
        /// </summary>
        public ListMultiSelectVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityList,
                  "NavKeyWordListMultiSelect",
                  new CmdNav_KeyWordListMultiSelect_Name(),
                  new CmdNav_KeyWordListMultiSelect_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the KeyWord multi select list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Schlagworte (Mehrfachauswahl)")]
        [UserMessageInfoEn("Keywords (multi select)")]
        public sealed class CmdNav_KeyWordListMultiSelect_Name : UserMessage
        {
            /// <summary>
            /// Parameterless, and the text comes only from the attributes.
            /// </summary>
            public CmdNav_KeyWordListMultiSelect_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the KeyWord multi select list.
        /// This creates the string in the needed language (localized strings).
        /// \link Variables Message class explanation
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste aller Schlagworte für Merhfachauswahl")]
        [UserMessageInfoEn("Opens the list of all keywords for multi select")]
        public sealed class CmdNav_KeyWordListMultiSelect_Description : UserMessage
        {
            /// <summary>
            /// Created with new() in the constructor, so it must stay parameterless.
            /// </summary>
            public CmdNav_KeyWordListMultiSelect_Description() { }
        }
        #endregion
    }
}
