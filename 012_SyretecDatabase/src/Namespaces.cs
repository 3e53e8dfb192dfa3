// Namespaces that files of this part name in a using directive but that hold none of the types
// those files need. Declaring them here satisfies the using directives within this assembly.

namespace Syretec.Database.Commands.BaseCommand { }
namespace Syretec.Database.Commands.PersonOrgCmd { }
namespace Syretec.Database.Common { }
namespace Syretec.Database.DataUtil { }
namespace Syretec.Database.Entities.Base { }
namespace Syretec.Database.Entities.Compare { }
namespace Syretec.Database.Entities.DocMgmt { }
namespace Syretec.Database.Entities.Lookup { }
namespace Syretec.Database.EntityMappings { }
namespace Syretec.Database.Exceptions { }
namespace Syretec.Database.Model.Arguments { }
namespace Syretec.Database.Options { }
namespace Syretec.Database.Options.DataManipulation { }
namespace Syretec.Database.Qualification { }
namespace Syretec.Database.Validation { }
namespace Syretec.Database.Validation.EntityChecker { }
namespace Syretec.DocMgmt.Database.EF.Helper { }
namespace Syretec.DocMgmt.General.Standard.UserMessagesEntity { }
namespace Syretec.DocMgmt.Server.Db { }
namespace Syretec.DocMgmt.Server.Db.Generated { }
namespace Syretec.General.Base { }
namespace Syretec.General.Basic { }
namespace Syretec.General.Common { }
namespace Syretec.General.Data.Entities { }
namespace Syretec.General.Diagnostics { }
namespace Syretec.General.Tracing { }
namespace Syretec.General.Type { }
namespace Syretec.General.Validation { }
namespace Syretec.Resources { }
namespace Syretec.Resources.UserMessages { }
namespace Syretec.Server.Data { }
namespace Syretec.Server.Db.Entities { }
namespace Syretec.Server.Db.Functions { }
namespace Syretec.Server.Exceptions { }
