using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_CommunicationChannelall : EntityQueryLoader<DEL_Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Organization_CommunicationChannelall() : base("DEL_Organization_CommunicationChannel", "all", c => c.DEL_Organization_CommunicationChannel) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_CommunicationChannelall>(c, "DEL_Organization_CommunicationChannel", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_CommunicationChannelbyID : EntityQueryLoader<DEL_Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Organization_CommunicationChannelbyID() : base("DEL_Organization_CommunicationChannel", "byID", c => c.DEL_Organization_CommunicationChannel) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_CommunicationChannelbyID>(c, "DEL_Organization_CommunicationChannel", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_CommunicationChannelbyDelCommunicationChannelID : EntityQueryLoader<DEL_Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The query name "byDelCommunicationChannelID" is the only difference from the other
        /// loaders. The lambda reads the same unfiltered set.
        /// </summary>
        public TQLDEL_Organization_CommunicationChannelbyDelCommunicationChannelID() : base("DEL_Organization_CommunicationChannel", "byDelCommunicationChannelID", c => c.DEL_Organization_CommunicationChannel) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_CommunicationChannelbyDelCommunicationChannelID>(c, "DEL_Organization_CommunicationChannel", "byDelCommunicationChannelID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_CommunicationChannelbyOrganizationID : EntityQueryLoader<DEL_Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector again takes the full set. "byOrganizationID" is the name under which this
        /// loader is created and registered.
        /// </summary>
        public TQLDEL_Organization_CommunicationChannelbyOrganizationID() : base("DEL_Organization_CommunicationChannel", "byOrganizationID", c => c.DEL_Organization_CommunicationChannel) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The type argument, entity name and query name here must match this class and its
            // constructor. Copying a block to add a new query without changing all three would
            // register the wrong loader under the name.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_CommunicationChannelbyOrganizationID>(c, "DEL_Organization_CommunicationChannel", "byOrganizationID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_CommunicationChannelbyTenantID : EntityQueryLoader<DEL_Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Organization_CommunicationChannelbyTenantID() : base("DEL_Organization_CommunicationChannel", "byTenantID", c => c.DEL_Organization_CommunicationChannel) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // This registers the tenant loader with the same pair its constructor passes to the
            // base.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_CommunicationChannelbyTenantID>(c, "DEL_Organization_CommunicationChannel", "byTenantID");
        }
    }

}
