/*
 * Parameterless bilingual user message stating that an extension already in use can no longer be
 * changed; the texts have no placeholders, so base() receives no arguments.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Die Dateiendung wird bereits verwendet und kann daher nicht mehr geändert werden")]
    [UserMessageInfoEn("The extension is already in use and can no longer be changed")]
    public sealed class ExtensionAlreadyInUseAndCannotBeChanged : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'ExtensionAlreadyInUseAndCannotBeChanged'.
        /// </summary>
        public ExtensionAlreadyInUseAndCannotBeChanged() : base()
        {
        }



    }
}
