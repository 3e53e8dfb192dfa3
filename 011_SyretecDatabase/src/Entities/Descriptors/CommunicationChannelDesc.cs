/*
 * Describes the CommunicationChannel entity to the registration container, pairing
 * ICommunicationChannel with CommunicationChannel. The constructor gives the base class this
 * entity's name and ID string, and Register passes the descriptor type to the general helper.
 */
using System;

using Syretec.Composition;

namespace Syretec.Database.Entities.Descriptors
{
    [ContainerRegistrationInfoClass]
    public class CommunicationChannelDesc : EntityDescriptorBase<ICommunicationChannel, CommunicationChannel>
    {
        public CommunicationChannelDesc() : base(EntityName, EntityNameIDString) { }

        public const string EntityName = "CommunicationChannel";
        public const string EntityNameIDString = "20010";
        private static int entitynameid = int.Parse(EntityNameIDString);
        public static int EntityNameID { get { return entitynameid; } }


        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperGeneral.RegisterEntityInfo<CommunicationChannelDesc>(c);
        }

        /// <summary>
        /// Copies each property listed below from fromEntity onto toEntity, ID and RowVersion
        /// included, so the target takes the source's identity and version along with its data; a
        /// null argument throws NullReferenceException at the first access.
        /// </summary>
        public override void AssignFrom(ICommunicationChannel toEntity, ICommunicationChannel fromEntity)
        {
            toEntity.ID = fromEntity.ID;
            toEntity.DateCreate = fromEntity.DateCreate;
            toEntity.DateModify = fromEntity.DateModify;
            toEntity.Definition = fromEntity.Definition;
            toEntity.Description = fromEntity.Description;
            toEntity.Name = fromEntity.Name;
            toEntity.RowVersion = fromEntity.RowVersion;
            toEntity.TenantID = fromEntity.TenantID;
            toEntity.Type = fromEntity.Type;
        }
    }
}
