/*
 * Creates a new file type row for a tenant. The constructor's validator checks the tenant ID and
 * the name. ExecuteDb checks tenant access, normalizes the extension, and rejects it if another
 * file type of the same tenant already has it. Otherwise the row is saved and its new ID is
 * returned.
 */
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General.Exceptions;
using Syretec.Database.UserMessagesDb;
using System.Linq;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.FileTypeCmd
{
    /// <summary>
    /// Creates a file type under the given tenant and returns the new ID. The extension is stored
    /// normalized and must not be in use by another file type of the tenant.
    /// </summary>
    internal class CreateCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IFileTypeNewData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Only the tenant ID and the name are validated here; the extension is checked in
        /// ExecuteDb.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IFileTypeNewData data, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.FILETYPE_NEW, new ParameterValidatorBase<IFileTypeNewData>(
                p => EntityManagement.CheckValidID<UserMessagesEntity.Property_TenantID>(p.TenantID),
                p => EntityManagement.CheckNotEmpty<UserMessagesEntity.Property_Name>(p.Name)), data, db)
        {
        }

        protected override long ExecuteDb()
        {
            // Tenant access is enforced before the table is read or written.
            EnforceTenantAllowed(ParameterValue.TenantID);

            // The normalized value is used both for the duplicate check and for the stored row, so
            // the check compares like with like.
            string extension = FileSystemManagement.GetNormalizedExtension(ParameterValue.Extension);

            // The check is per tenant; another tenant may use the same extension.
            if (Database.FileTypes.Any(c => c.TenantID == ParameterValue.TenantID && c.Extension == extension))
            {
                // The exception ends the command before anything is added.
                throw new UserMessageException(new ExtensionAlreadyExists(extension));
            }

            var filetype = new FileType
            {
                TenantID         = ParameterValue.TenantID,
                Name             = ParameterValue.Name,
                Extension        = extension,
                Description      = ParameterValue.Description,
                UseStandardApp   = ParameterValue.UseStandardApp,
                LocalAppFilePath = ParameterValue.LocalAppFilePath,
            };

            Database.FileTypes.Add(filetype);
            Database.SaveChanges();

            // The ID is known only after SaveChanges.
            return filetype.ID;
        }
    }
}
