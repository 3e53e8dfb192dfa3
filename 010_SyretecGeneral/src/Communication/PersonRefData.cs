/*
 * Immutable reference to a single person by ID. The constructor stores the ID in a get-only
 * property and does nothing else. Unlike most neighbouring data classes, it has no database
 * operation attribute.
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
    public class PersonRefData : IPersonRefData
    {
        public PersonRefData(long personID) {
            this.PersonID = personID;
        }
        #region IPersonRefData
        public long PersonID { get; }
        #endregion
    }
}
