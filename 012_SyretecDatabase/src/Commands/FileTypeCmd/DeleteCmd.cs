/*
 * Soft-deletes a file type. It loads the file type by ID and checks that the caller may act for
 * its tenant. If other rows still reference it, the delete is refused. Otherwise it records a
 * DeletedItem plus a DEL_FileType snapshot, removes the live row, and writes everything with one
 * SaveChanges call.
 */
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Database.DataUtil;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.Database.UserMessagesDb;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.FileTypeCmd
{
    internal class DeleteCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {


        /// <summary>
        /// Only adds the two records to the context and saves nothing, so the caller must call
        /// SaveChanges. The snapshot links to the DeletedItem through its navigation property, not
        /// an ID, so both are inserted together.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, FileType filetype)
        {
            DeletedItem di = EntityManagement.CreateDeletedItem(evt, filetype, FileTypeDesc.EntityNameID);
            di.ItemName = filetype.Name;
            di.ItemDescription = filetype.Description;
            db.DeletedItems.Add(di);


            // Name and Description are kept on the DeletedItem; this record holds the remaining
            // file type fields.
            DEL_FileType dd = new DEL_FileType
            {
                DeletedItem = di,
                TenantID = filetype.TenantID,
                Extension = filetype.Extension,
                LocalAppFilePath = filetype.LocalAppFilePath,
                UseStandardApp = filetype.UseStandardApp
            };

            db.DEL_FileType.Add(dd);
        }


        /// <summary>
        /// The validator only checks the ID's form; whether the file type exists and its tenant are
        /// checked in ExecuteDb.
        /// </summary>
        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData filetype, IDatabaseAction<TDbContainer> dbAction)
            : base(uacConfig, DocMgmtCommandIDs.FILETYPE_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                c => EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(c.ID)), filetype, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            FileType ent = EntityManagement.GetEntityByID<FileType, UserMessagesEntity.Entity_FileType>(Evt, Database.FileTypes, ParameterValue.ID);
            EnforceTenantAllowed(ent.TenantID);

            // A positive count stops the delete before anything changes, and the message reports
            // the name and count. For example, a file type used by 3 rows reports 3.
            int count = Database.GetForeignKeyReferenceCount(Evt, ent);
            if (count > 0)
            {
                throw new UserMessageException(new FileTypeCannotBeDeletedRefs(ent.Name, count));
            }

            // The snapshot is built before Remove because it reads the entity's fields; the
            // removal and both inserts are then written by the one SaveChanges call.
            CreateDeletedItem(Evt, Database, ent);
            Database.FileTypes.Remove(ent);
            Database.SaveChanges();
            return NoData.Instance;
        }
    }

}
