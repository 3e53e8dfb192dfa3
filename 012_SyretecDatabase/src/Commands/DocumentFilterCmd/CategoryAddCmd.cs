using System.Linq;
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd
{
    /// <summary>
    /// Command to add a category to a document filter.
    /// </summary>
    /// <typeparam name="TDbContainer"></typeparam>
    /// <remarks>If the category is already linked to the document filter, no error occurs.</remarks>
    internal class CategoryAddCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IDocumentFilterAddCategoryData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// The category ID and the filter ID are each checked to be valid before the command runs.
        /// </summary>
        public CategoryAddCmd(IUACConfig usacConfig, IDocumentFilterAddCategoryData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig,DocMgmtCommandIDs.DOCFILTER_UPDATE,
            new ParameterValidatorBase<IDocumentFilterAddCategoryData>(p =>
            EntityManagement.CheckValidID<General.UserMessagesEntity.Property_CategoryID>(p.CategoryID),
            p => EntityManagement.CheckValidID<General.UserMessagesEntity.Property_DocumentID>(p.DocumentFilterID)),
            data, db)
        { }

        protected override long ExecuteDb()
        {
            // retrieve filter
            var filter = EntityManagement.GetEntityByID<DocumentFilter, General.UserMessagesEntity.Entity_DocumentFilter>(Evt, Database.DocumentFilters, ParameterValue.DocumentFilterID);

            // enforce user tenant
            EnforceTenantAllowed(filter.TenantID);
            // Looks for an existing link first so that adding the same pair twice returns the
            // existing link ID and does not create a duplicate row. The check and the insert are
            // separate steps.
            long resultID = Database.DocumentFilter_Category.Where(c => c.DocumentFilterID == ParameterValue.DocumentFilterID 
                                                       && c.CategoryID == ParameterValue.CategoryID).Select(c => c.ID).FirstOrDefault();

            // FirstOrDefault on a long yields 0 when no link exists. This relies on a stored link
            // never having ID 0.
            if (resultID == 0)
            {
                // enforce the category exists in the filter's tenant
                if (!Database.Categories.Any(c => c.ID == ParameterValue.CategoryID && c.TenantID == filter.TenantID))
                {
                    throw new General.Exceptions.UserMessageException(new UserMessagesDb.EntityIDDoesNotExist(new General.UserMessagesEntity.Entity_Category(), ParameterValue.CategoryID));
                }

                // a tad of work for linking that category
                var link = new DocumentFilter_Category()
                {
                    TenantID = filter.TenantID,
                    DocumentFilterID = filter.ID,
                    CategoryID = ParameterValue.CategoryID
                };

                // The link takes its tenant from the filter, which is also the category's tenant.
                Database.DocumentFilter_Category.Add(link);
                Database.SaveChanges();

                resultID = link.ID;
            }

            // The result is either the ID of the existing link or the ID of the new one, so
            // callers cannot tell which happened.
            return resultID;
        }
    }
}
