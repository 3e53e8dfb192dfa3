using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationFileCmd
{
    /// <summary>
    /// <para>
    /// This database command re-includes an explicitly excluded <see cref="StorageLocationFile"/>
    /// object. As a result, counters in underlying
    /// <see cref="StorageLocationDirectory"/> entities may be changed
    /// (see <see cref="ExclusionType"/>).
    /// </para>
    /// </summary>
    internal class IncludeCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public IncludeCmd(IUACConfig usacConfig, IEntityUpdateData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig, "10201", new ParameterValidatorBase<IEntityUpdateData>(p =>
                EntityManagement.CheckValidID<Property_ID>(p.ID)), data, db)
        { }

        protected override NoData ExecuteDb()
        {
            StorageLocationFile fileobj = EntityManagement.GetEntityByID<StorageLocationFile, Entity_StorageLocationFile>(
                Evt, Database.StorageLocationFiles, ParameterValue.ID, c => c.Directory);

            EnforceTenantAllowed(fileobj.TenantID);
            // Rejects the request if the row version sent by the client no longer matches, so an
            // include is never applied to a file changed in the meantime.
            EnforceNoConcurrency(ParameterValue.RowVersion, fileobj);

            //--- Only explicitly excluded files are changed

            if (fileobj.Exclusion == ExclusionType.ExplicitlyExcluded)
            {
                //--- Are all super directories included ?

                FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories, fileobj.Directory, out var alldirs);
                alldirs.Add(fileobj.Directory);     //--- the file's own directory is one of them

                // Only when every super directory is included can the file count as included;
                // counters change only in this branch.
                if (alldirs.All(c => c.Exclusion == ExclusionType.NotExcluded))
                {
                    //--- From here all Directory Entities are already loaded (see above GetSuperDirectories function).
                    //--- => No need for DB access

                    var d = alldirs.ToDictionary(k => k.ID);

                    //--- Update fileobj.Exclusion and counters

                    fileobj.Exclusion = ExclusionType.NotExcluded;
                    // Runs after Exclusion is set to NotExcluded, since counters are updated
                    // against the file's new state.
                    FileSystemManagement.UpdateCountersForFileInclusion(d, fileobj.Directory, fileobj);
                }
                else
                {
                    //--- Some directory is excluded => "Excluded By Directory"
                    //--- This causes no change in counters between exclusion types "Explicitly Excluded" and
                    //--- "Excluded By Directory". Therefore, don't do anything else but setting fileobj.Exclusion

                    fileobj.Exclusion = ExclusionType.DirectoryExcluded;
                }

                // Saved only when the file was explicitly excluded; any other exclusion state
                // leaves the file untouched and nothing is written.
                Database.SaveChanges();
            }

            // Returns NoData even when nothing changed, so callers cannot tell whether the file
            // was updated.
            return NoData.Instance;
        }
    }
}
