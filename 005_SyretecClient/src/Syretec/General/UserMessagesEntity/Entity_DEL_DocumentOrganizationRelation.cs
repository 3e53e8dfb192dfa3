using System;
using Syretec.Composition;
using Syretec.General.Messages;

namespace Syretec.General.UserMessagesEntity
{
    /// <summary>
    /// Name of the deleted relations of documents to organizations, with DEL_ in the type name,
    /// in the texts and in the entity name.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Art der Organisation (Dokument) (gelöscht)")]
    [UserMessageInfoEn("Kind of organisation (document) (deleted)")]
    [EntityUserMessage(EntityName = "DEL_DocumentOrganizationRelation")]
    public sealed class Entity_DEL_DocumentOrganizationRelation : UserMessage
    {
        public Entity_DEL_DocumentOrganizationRelation() : base() { }
    }
}
