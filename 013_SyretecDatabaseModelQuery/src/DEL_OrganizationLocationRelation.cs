using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    /// <summary>
    /// The classes carry no access modifier, so they are internal to their assembly. They are
    /// reached by type argument in Register, not by other code naming them.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationLocationRelationall : EntityQueryLoader<DEL_OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationLocationRelationall() : base("DEL_OrganizationLocationRelation", "all", c => c.DEL_OrganizationLocationRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationLocationRelationall>(c, "DEL_OrganizationLocationRelation", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationLocationRelationbyID : EntityQueryLoader<DEL_OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationLocationRelationbyID() : base("DEL_OrganizationLocationRelation", "byID", c => c.DEL_OrganizationLocationRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationLocationRelationbyID>(c, "DEL_OrganizationLocationRelation", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationLocationRelationbyDeletedItemID : EntityQueryLoader<DEL_OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector applies no condition on a deleted-item value. The string "byDeletedItemID"
        /// alone distinguishes this loader from the others.
        /// </summary>
        public TQLDEL_OrganizationLocationRelationbyDeletedItemID() : base("DEL_OrganizationLocationRelation", "byDeletedItemID", c => c.DEL_OrganizationLocationRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationLocationRelationbyDeletedItemID>(c, "DEL_OrganizationLocationRelation", "byDeletedItemID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationLocationRelationbyTenantID : EntityQueryLoader<DEL_OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationLocationRelationbyTenantID() : base("DEL_OrganizationLocationRelation", "byTenantID", c => c.DEL_OrganizationLocationRelation) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The new modifier hides the inherited Register. The helper call receives this class
            // as its type argument, along with the tenant query name used by the constructor.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationLocationRelationbyTenantID>(c, "DEL_OrganizationLocationRelation", "byTenantID");
        }
    }

}
