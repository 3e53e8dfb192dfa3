using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Syretec.Client.ViewTypeInfo.OrganizationVTI
{
    /// <summary>
    /// List of deleted organizations. It has its own form number and its own navigation key with a
    /// DEL_ prefix.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class RecycleBinListVTI : ViewTypeInfo<General.Data.NoData>
    {
        /// <summary>
        /// This is the list number plus 30. The same offset is used for the deleted lists of the
        /// other screen groups.
        /// </summary>
        private const string FORM_ID = "11230";

        #region Registering type

        /// <summary>
        /// Without this attribute the deleted-items list is not registered.
        /// </summary>
        [ContainerRegisterMethod]
        [SuppressMessage("Design", "CA1054:URI-like parameters should not be strings", Justification = "False Positive")]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registration uses the same constant as the lookup in the constructor.
            ContainerRegistrationClientHelper.RegisterViewTypeInfo<RecycleBinListVTI>(c, FORM_ID);
        }

        /// <summary>
        /// Uses the plain EntityList size with no view or edit. The DEL_ key keeps it apart from
        /// the normal list's navigation target.
        /// </summary>
        public RecycleBinListVTI(IFormInfoDict forms)
            : base(
                  forms[FORM_ID],
                  WindowSizesDb.EntityList,
                  "NavDEL_OrganizationList",
                  new CmdNav_DEL_OrganizationList_Name(),
                  new CmdNav_DEL_OrganizationList_Description())
        {
        }
        #endregion

        #region Command strings

        /// <summary>
        /// Message class holding the Name string for the toolbar button of the deleted Organization list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Gelöschte Organisationen")]
        [UserMessageInfoEn("Deleted organizations")]
        public sealed class CmdNav_DEL_OrganizationList_Name : UserMessage
        {
            /// <summary>
            /// A parameterless constructor, because the text comes only from the attributes.
            /// </summary>
            public CmdNav_DEL_OrganizationList_Name() { }
        }

        /// <summary>
        /// message class holding the description for the toolbar button of the deleted Organization list.
        /// This creates the string in the needed language (localized strings).
        /// </summary>
        [Serializable]
        [UserMessageInfoDe("Öffnet die Liste der gelöschten Organisationen")]
        [UserMessageInfoEn("Opens the list of deleted organizations")]
        public sealed class CmdNav_DEL_OrganizationList_Description : UserMessage
        {
            /// <summary>
            /// Created with new() in the constructor above, so it must stay parameterless.
            /// </summary>
            public CmdNav_DEL_OrganizationList_Description() { }
        }
        #endregion
    }
}
