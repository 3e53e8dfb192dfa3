using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.FrameworkDataEdit
{
    /// <summary>
    /// The related entities the views of the application load with the entities they show, where
    /// several views load the same.
    /// </summary>
    public sealed class ApplicationPathFactory
    {
        private ApplicationPathFactory()
        {
        }

        public static ApplicationPathFactory Instance { get; } = new ApplicationPathFactory();

        /// <summary>
        /// All categories, as the client loads them at start and the category tree shows them:
        /// with their tenant; the tree is built from the parent IDs of the categories.
        /// </summary>
        public EntityPathes DocMgmt_All_Categories { get; } = new EntityPathes<CategoryPath>(c => c.Tenant);
    }
}
