/*
 * Entity command contract carrying SCSetEntityName and a nullable SCSetEntityID.
 */
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;

namespace Syretec.Client.Command;

public interface IAppCmdStorLocDirGenEvalUpdate : IAppCmdEntity
{
    string SCSetEntityName { get; set; }
    long? SCSetEntityID { get; set; }
}
