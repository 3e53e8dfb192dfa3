/*
 * Creates a category in a tenant from the new-category data and returns its generated ID. The
 * validator given to the base command only checks the tenant ID. ExecuteDb then checks tenant
 * access, fills a new entity and saves it.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using Syretec.Database.Entities;
    using Syretec.General;
    using Syretec.General.Communication;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, ICategoryNewData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public CreateCmd(Syretec.General.UAC.IUACConfig uacConfig, ICategoryNewData data, Syretec.Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.CATEGORY_NEW, new ParameterValidatorBase<ICategoryNewData>(
                p => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Property_TenantID>(p.TenantID)),
                data, db)
        {
        }

        protected override long ExecuteDb()
        {
            this.EnforceTenantAllowed(this.ParameterValue.TenantID);

            var category = new Category();
            category.TenantID    = this.ParameterValue.TenantID;
            category.ParentID    = this.ParameterValue.ParentID;
            category.Name        = this.ParameterValue.Name;
            category.Description = this.ParameterValue.Description;

            this.Database.Categories.Add(category);
            this.Database.SaveChanges();
            // The ID is read only after SaveChanges, which writes back the key the database
            // generated for the new row.
            return category.ID;
        }
    }
}
