using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_Organizationall : EntityQueryLoader<DEL_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Organizationall() : base("DEL_Organization", "all", c => c.DEL_Organization) { }

        /// <summary>
        /// The new modifier hides a Register member inherited from the base. A call made through
        /// this class therefore runs this registration with its own type and names.
        /// </summary>
        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organizationall>(c, "DEL_Organization", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationbyID : EntityQueryLoader<DEL_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationbyID() : base("DEL_Organization", "byID", c => c.DEL_Organization) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationbyID>(c, "DEL_Organization", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationbyDeletedItemID : EntityQueryLoader<DEL_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_OrganizationbyDeletedItemID() : base("DEL_Organization", "byDeletedItemID", c => c.DEL_Organization) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationbyDeletedItemID>(c, "DEL_Organization", "byDeletedItemID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_OrganizationbyTenantID : EntityQueryLoader<DEL_Organization, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// This selector has no tenant condition of its own. It returns the same DEL_Organization
        /// set as every other loader in this file.
        /// </summary>
        public TQLDEL_OrganizationbyTenantID() : base("DEL_Organization", "byTenantID", c => c.DEL_Organization) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_OrganizationbyTenantID>(c, "DEL_Organization", "byTenantID");
        }
    }

}
