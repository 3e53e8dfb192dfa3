/*
 * Declares the single "all" query loader for DEL_Organization_Location and registers it under that
 * entity and query name.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_Organization_Locationall : EntityQueryLoader<DEL_Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_Organization_Locationall() : base("DEL_Organization_Location", "all", c => c.DEL_Organization_Location) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The names match the constructor's pair, and the helper gets this class as its type
            // argument.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Organization_Locationall>(c, "DEL_Organization_Location", "all");
        }
    }

}
