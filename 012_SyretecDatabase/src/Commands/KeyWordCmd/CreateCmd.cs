/*
 * Creates a keyword for a tenant and returns its new ID. The constructor sets the command ID and a
 * validator that requires a valid tenant ID and a non-empty name. ExecuteDb then checks tenant
 * access, inserts the row and saves.
 */
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UAC;


namespace Syretec.Database.Commands.KeyWordCmd
{
    internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IKeyWordNewData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Description is not validated, so it may arrive empty or null and is stored as sent.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IKeyWordNewData data, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.KEYWORD_NEW, new ParameterValidatorBase<IKeyWordNewData>(
                (p) => Functions.EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                (p)=> Functions.EntityManagement.CheckNotEmpty<Property_Name>(p.Name)),
                data, db)
        {
        }

        protected override long ExecuteDb()
        {
            EnforceTenantAllowed(ParameterValue.TenantID);

            KeyWord keyWord = new KeyWord()
            {
                TenantID = ParameterValue.TenantID,
                Name = ParameterValue.Name,
                Description = ParameterValue.Description
            };

            Database.KeyWords.Add(keyWord);
            Database.SaveChanges();

            // The ID is read only after SaveChanges, once the insert has been written.
            return keyWord.ID;
        }
    }
}
