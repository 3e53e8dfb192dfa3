using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_Locationall : EntityQueryLoader<DEL_Location, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Locationall() : base("DEL_Location", "all", c => c.DEL_Location) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Locationall>(c, "DEL_Location", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_LocationbyID : EntityQueryLoader<DEL_Location, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector returns the whole DEL_Location set, the same as the all loader. The "byID"
        /// name is the only thing that sets this class apart.
        /// </summary>
        public TQLDEL_LocationbyID() : base("DEL_Location", "byID", c => c.DEL_Location) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_LocationbyID>(c, "DEL_Location", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_LocationbyTenantID : EntityQueryLoader<DEL_Location, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_LocationbyTenantID() : base("DEL_Location", "byTenantID", c => c.DEL_Location) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_LocationbyTenantID>(c, "DEL_Location", "byTenantID");
        }
    }

}
