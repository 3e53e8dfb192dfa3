using Syretec.Client.Composition;
using Syretec.Database.Model.Reflection.EntityInfos;

namespace Syretec.Client.FrameworkDataEdit
{
    /// <summary>
    /// The queries the views of the application load their entities with.
    /// </summary>
    public sealed class ApplicationQueryFactory
    {
        private ApplicationQueryFactory()
        {
        }

        public static ApplicationQueryFactory Instance { get; } = new ApplicationQueryFactory();

        /// <summary>
        /// The entity model of the document management, whose entity infos name the query types
        /// of the entities.
        /// </summary>
        public IEntityModelDocMgmt DocMgmt_QC_EntityModel => UIDataDocMgmt.DocMgmtEntityModel;
    }
}
