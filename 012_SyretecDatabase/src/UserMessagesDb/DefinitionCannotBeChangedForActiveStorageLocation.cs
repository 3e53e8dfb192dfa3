/*
 * Parameterless bilingual user message stating that an active storage location's directory can no
 * longer be changed; both texts lack placeholders, so the constructor passes nothing to the base.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Type;

namespace Syretec.Database.UserMessagesDb
{
    [Serializable]
    [UserMessageInfoDe("Der Speicherort ist schon aktiv, daher kann das Verzeichnis nicht mehr geändert werden")]
    [UserMessageInfoEn("The storage location is alread active, for this reason the directory cannot be changed")]
    public sealed class DefinitionCannotBeChangedForActiveStorageLocation : UserMessage
    {

        /// <summary>
        /// Creates a new instance of 'DefinitionCannotBeChangedForActiveStorageLocation'.
        /// </summary>
        public DefinitionCannotBeChangedForActiveStorageLocation() : base()
        {
        }
    }
}
