/*
 * Updates a keyword's name and description. The validator requires a valid ID and a non-empty
 * name. ExecuteDb loads the keyword, checks its tenant and row version, assigns both fields and
 * saves.
 */
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Data;
using Syretec.General.UAC;

namespace Syretec.Database.Commands.KeyWordCmd
{
    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IKeyWordUpdateData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
     
        public UpdateCmd(IUACConfig usacConfig, IKeyWordUpdateData data, IDatabaseAction<TDbContainer> db) :
            base(usacConfig, DocMgmtCommandIDs.KEYWORD_UPDATE, new ParameterValidatorBase<IKeyWordUpdateData>(
                (p) => Functions.EntityManagement.CheckValidID<Property_ID>(p.ID),
                (p) => Functions.EntityManagement.CheckNotEmpty<Property_Name>(p.Name)),
                data, db)
        {
        }

        /// <summary>
        /// Update Key Words
        /// </summary>

        protected override NoData ExecuteDb()
        {
            // The tenant to check comes from the stored row, because the request carries only the
            // ID.
            var keyword = Functions.EntityManagement.GetEntityByID(Evt, Database.KeyWords, ParameterValue.ID);

            EnforceTenantAllowed(keyword.TenantID);
            // The client's RowVersion is checked against the loaded keyword before any field
            // changes.
            EnforceNoConcurrency(ParameterValue.RowVersion, keyword);

            keyword.Name = ParameterValue.Name;
            // Description is taken as sent, empty or null included, because only Name is
            // validated.
            keyword.Description = ParameterValue.Description;

            Database.SaveChanges();

            return  NoData.Instance;
        }


    }
}
