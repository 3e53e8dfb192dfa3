/*
 * Updates a file type's editable fields. It loads the type by ID and checks its tenant and row
 * version, then normalises the requested extension. Two rules apply: no other file type of the
 * same tenant may hold that extension, and the extension cannot change while documents or storage
 * location files reference the type.
 */
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Database.DataUtil;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.Database.UserMessagesDb;
using System.Linq;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.FileTypeCmd
{
    internal class UpdateCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IFileTypeUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {


        /// <summary>
        /// Only the ID and a non-empty Name are validated here; the extension is checked in
        /// ExecuteDb.
        /// </summary>
        public UpdateCmd(IUACConfig usacConfig, IFileTypeUpdateData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.FILETYPE_UPDATE, new ParameterValidatorBase<IFileTypeUpdateData>(
                p => EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(p.ID),
                p => EntityManagement.CheckNotEmpty<UserMessagesEntity.Property_Name>(p.Name)), data, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            FileType filetype = EntityManagement.GetEntityByID<FileType, UserMessagesEntity.Entity_FileType>(Evt, Database.FileTypes, ParameterValue.ID);
            EnforceTenantAllowed(filetype.TenantID);

            // Runs before any field is set, so a request based on an outdated row version fails
            // with nothing modified.
            EnforceNoConcurrency(ParameterValue.RowVersion, filetype);

            // The extension is normalised first so that the uniqueness check, the change check and
            // the stored value all use the same form.
            string extension = FileSystemManagement.GetNormalizedExtension(ParameterValue.Extension);

            // The type's own ID is excluded, so saving with an unchanged extension does not
            // conflict with itself; other tenants' types are ignored.
            if (Database.FileTypes.Any(c => c.TenantID == filetype.TenantID && c.ID != filetype.ID && c.Extension == extension))
            {
                throw new UserMessageException(new ExtensionAlreadyExists(extension));
            }

            bool hasRefs = Database.Documents.Any(d => d.FileTypeID == filetype.ID) ||
                            Database.StorageLocationFiles.Any(d => d.FileTypeID == filetype.ID);

            // Only a real change of extension on a referenced type is refused. A referenced ".pdf"
            // type can still get a new name if the extension normalises to the same value, and an
            // unreferenced type may change freely.
            if (hasRefs && filetype.Extension != extension)
            {
                throw new UserMessageException(new ExtensionAlreadyInUseAndCannotBeChanged());
            }

            // Every editable field is overwritten from the request, so values the request leaves
            // empty replace the stored ones.
            filetype.Name = ParameterValue.Name;
            filetype.Extension = extension;
            filetype.Description = ParameterValue.Description;
            filetype.UseStandardApp = ParameterValue.UseStandardApp;
            filetype.LocalAppFilePath = ParameterValue.LocalAppFilePath;

            Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
