using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_KeyWordall : EntityQueryLoader<DEL_KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_KeyWordall() : base("DEL_KeyWord", "all", c => c.DEL_KeyWord) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_KeyWordall>(c, "DEL_KeyWord", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_KeyWordbyID : EntityQueryLoader<DEL_KeyWord, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector is the same as in the all loader. "byID" is the only argument that differs
        /// from it.
        /// </summary>
        public TQLDEL_KeyWordbyID() : base("DEL_KeyWord", "byID", c => c.DEL_KeyWord) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_KeyWordbyID>(c, "DEL_KeyWord", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_KeyWordbyDeletedItemID : EntityQueryLoader<DEL_KeyWord, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The base receives the DEL_KeyWord set unfiltered. The string "byDeletedItemID" is the
        /// only value naming this query.
        /// </summary>
        public TQLDEL_KeyWordbyDeletedItemID() : base("DEL_KeyWord", "byDeletedItemID", c => c.DEL_KeyWord) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_KeyWordbyDeletedItemID>(c, "DEL_KeyWord", "byDeletedItemID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_KeyWordbyTenantID : EntityQueryLoader<DEL_KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_KeyWordbyTenantID() : base("DEL_KeyWord", "byTenantID", c => c.DEL_KeyWord) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // The names here repeat the constructor's pair for this class, and they need to stay
            // in step with it.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_KeyWordbyTenantID>(c, "DEL_KeyWord", "byTenantID");
        }
    }

}
