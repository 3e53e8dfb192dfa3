using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    /// <summary>
    /// The container attribute marks this class, and the ContainerRegisterMethod attribute marks
    /// its Register method. Neither has any other effect in this file.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationCommunicationChannelRelationall : EntityQueryLoader<DEL_OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationCommunicationChannelRelationall() : base("DEL_OrganizationCommunicationChannelRelation", "all", c => c.DEL_OrganizationCommunicationChannelRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The entity name here has to match both the constructor's string and the set the
            // selector reads. The names are long, so a typo in only one place is easy to make.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationCommunicationChannelRelationall>(c, "DEL_OrganizationCommunicationChannelRelation", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationCommunicationChannelRelationbyID : EntityQueryLoader<DEL_OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationCommunicationChannelRelationbyID() : base("DEL_OrganizationCommunicationChannelRelation", "byID", c => c.DEL_OrganizationCommunicationChannelRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationCommunicationChannelRelationbyID>(c, "DEL_OrganizationCommunicationChannelRelation", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationCommunicationChannelRelationbyDeletedItemID : EntityQueryLoader<DEL_OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Only the query name changes from the byID loader. The lambda still hands over the full
        /// relation set.
        /// </summary>
        public TQLDEL_OrganizationCommunicationChannelRelationbyDeletedItemID() : base("DEL_OrganizationCommunicationChannelRelation", "byDeletedItemID", c => c.DEL_OrganizationCommunicationChannelRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationCommunicationChannelRelationbyDeletedItemID>(c, "DEL_OrganizationCommunicationChannelRelation", "byDeletedItemID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationCommunicationChannelRelationbyTenantID : EntityQueryLoader<DEL_OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationCommunicationChannelRelationbyTenantID() : base("DEL_OrganizationCommunicationChannelRelation", "byTenantID", c => c.DEL_OrganizationCommunicationChannelRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The pair registered here is the one given to the base constructor of this class.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationCommunicationChannelRelationbyTenantID>(c, "DEL_OrganizationCommunicationChannelRelation", "byTenantID");
        }
    }

}
