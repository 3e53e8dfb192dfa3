/*
 * Immutable request data that links one person to one organization, with an optional organization
 * relation. Attributes bind it to a named database operation and mark it as reading the database.
 * The constructor copies its three arguments into get-only properties without checking them.
 */
using JetBrains.Annotations;
using Syretec.General.CommandIDs.IDs;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.DatabaseOps.ReturnedDatabaseException;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface.Attributes;
using Syretec.General.MessageHandling.CommandDistribution.CommandResults;
using Syretec.General.SessionHandling.Errors;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerson_ADD_ORG")]
    [ReadsDatabase]
    public class PersonAddOrganizationData : IPersonAddOrganizationData
    {
        public PersonAddOrganizationData(long personID, long organizationID, long? organizationRelatioID)
        {
            this.PersonID = personID;
            this.OrganizationID = organizationID;
            this.OrganizationRelationID = organizationRelatioID;
        }

        #region IPersonAddOrganizationData

        public long PersonID { get; }
        public long OrganizationID { get; }
        /// <summary>
        /// This is nullable, and the constructor stores a null argument as is, so a caller can
        /// leave the relation unset.
        /// </summary>
        public long? OrganizationRelationID { get; }

        #endregion
    }
}
