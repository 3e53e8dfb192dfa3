// Namespaces named by a using of this part that hold none of the types it needs.
namespace Syretec.General.Base.Security { }
namespace Syretec.General.CommandIDs.IDs { }
namespace Syretec.General.DatabaseOps.ReturnedDatabaseException { }
namespace Syretec.General.EqualityComparer { }
namespace Syretec.General.Interfaces { }
namespace Syretec.General.Interfaces.Text { }
namespace Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface { }
namespace Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface.Attributes { }
namespace Syretec.General.MessageHandling.CommandDistribution.CommandResults { }
namespace Syretec.General.SessionHandling.Errors { }
namespace Syretec.General.UAC.CommandCapsules.OrgChannelRelationCC { }
namespace Syretec.General.UAC.CommandCapsules.OrgLocationRelationCC { }
namespace Syretec.General.UAC.CommandCapsules.OrganizationCC { }
namespace Syretec.General.UAC.CommandCapsules.PersonChannelRelationCC { }
