/*
 * Declares four named query loaders over the DEL_FileType set of the document-management
 * container: all, byID, byDeletedItemID and byTenantID. Each class gives the EntityQueryLoader
 * base an entity name, a query name and a selector for the set. Its static Register method hands
 * the same two names to ContainerRegistrationHelperEfcore. The classes share no state, and every
 * selector returns the whole DEL_FileType set, so only the query name string tells them apart.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities;

#pragma warning disable CS1591

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDEL_FileTypeall : EntityQueryLoader<DEL_FileType, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// No filter is built here. The lambda only picks the DEL_FileType set from the container,
        /// exactly as the other three loaders in this file do.
        /// </summary>
        public TQLDEL_FileTypeall() : base("DEL_FileType", "all", c => c.DEL_FileType) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            // This passes the same entity and query names as the base constructor call above. A
            // rename has to change both places so the registration and the loader carry the same
            // pair.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_FileTypeall>(c, "DEL_FileType", "all");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_FileTypebyID : EntityQueryLoader<DEL_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_FileTypebyID() : base("DEL_FileType", "byID", c => c.DEL_FileType) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_FileTypebyID>(c, "DEL_FileType", "byID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_FileTypebyDeletedItemID : EntityQueryLoader<DEL_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_FileTypebyDeletedItemID() : base("DEL_FileType", "byDeletedItemID", c => c.DEL_FileType) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_FileTypebyDeletedItemID>(c, "DEL_FileType", "byDeletedItemID");
        }
    }

    [ContainerRegistrationInfoClass]
    class TQLDEL_FileTypebyTenantID : EntityQueryLoader<DEL_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_FileTypebyTenantID() : base("DEL_FileType", "byTenantID", c => c.DEL_FileType) { }

        [ContainerRegisterMethod]
        public static new void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_FileTypebyTenantID>(c, "DEL_FileType", "byTenantID");
        }
    }

}
