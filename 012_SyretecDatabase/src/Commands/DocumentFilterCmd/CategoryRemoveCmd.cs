/*
 * Removes one document-filter-to-category link, given the link row's own ID rather than a filter
 * ID and category ID. The link is loaded, its stored tenant goes through the tenant check, then
 * the row is removed and saved. It uses the same filter-update command ID as adding a category.
 */
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.Data;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd
{
    /// <summary>
    /// No deleted-item record is written, so a removed link cannot be restored.
    /// </summary>
    internal class CategoryRemoveCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public CategoryRemoveCmd(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
            new ParameterValidatorBase<IEntityDeleteData>(p =>
            EntityManagement.CheckValidID<General.UserMessagesEntity.Property_ID>(p.ID)),
            data, db)
        { }

        protected override NoData ExecuteDb()
        {
            // retrieve entry
            var entry = EntityManagement.GetEntityByID<DocumentFilter_Category, General.UserMessagesEntity.Entity_DocumentFilter_Category>(Evt, Database.DocumentFilter_Category, ParameterValue.ID);

            // enforce user tenant
            EnforceTenantAllowed(entry.TenantID);

            // The tenant check above runs before this, so nothing is removed for a link outside
            // the caller's tenants.
            Database.DocumentFilter_Category.Remove(entry);
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
