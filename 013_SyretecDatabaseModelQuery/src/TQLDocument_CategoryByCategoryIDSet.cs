/*
 * Defines a query loader for Document_Category entities that reads from the container's
 * Document_Category set, and registers it under that entity's name and the query type name.
 */
using Microsoft.EntityFrameworkCore;

using Syretec.Composition;

using Syretec.Database.Entities;

namespace Syretec.Database.Model.Query
{
    [ContainerRegistrationInfoClass]
    class TQLDocument_CategoryByCategoryIDSet : EntityQueryLoader<Document_Category, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Read from the entity class so that construction and registration share one entity name.
        /// </summary>
        private static readonly string ENTITY_NAME = Document_Category.ENTITY_NAME;

        private const string QUERY_TYPE_NAME = "ByCategoryIDSet";

        public TQLDocument_CategoryByCategoryIDSet()
            : base(ENTITY_NAME, "ByCategoryIDSet", db => db.Document_Category)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_CategoryByCategoryIDSet>(c, ENTITY_NAME, QUERY_TYPE_NAME);
        }
    }
}
