// Namespaces that using directives in this part name but that hold none of the types the files
// need. Within one assembly an empty declaration satisfies such a using directive.

namespace Syretec.Application { }
namespace Syretec.Communication { }
namespace Syretec.Entities { }
namespace Syretec.Linq { }
namespace Syretec.Localization { }
namespace Syretec.Logging { }
namespace Syretec.Pipes { }
namespace Syretec.SystemCommands.Base { }
namespace Syretec.ToolUtil { }
namespace Syretec.DocMgmt.Com.Base.Entities { }
namespace Syretec.DocMgmt.General.Base.Entities { }
namespace Syretec.General.Db.Generated { }
namespace Syretec.General.QueryLanguage { }
namespace Syretec.General.Standard.Extensions { }
namespace Syretec.Database.Core.Db { }
namespace Syretec.Database.Service { }
namespace Syretec.Database.Standard { }
namespace Syretec.Database.Entities.Base { }
namespace Syretec.Database.Entities.GuiEditors { }
namespace Syretec.Database.Model.Common.Reflection { }
namespace Syretec.Database.Model.Constraint { }
namespace Syretec.Database.Model.Linq { }
namespace Syretec.Database.Model.Pathes.Typed { }
namespace Syretec.Database.Model.Qql { }
namespace Syretec.Database.Model.Query.Operators { }
namespace Syretec.Database.Model.Reflection.PropertyInfos { }
namespace Syretec.Database.Model.Schema { }
namespace Syretec.Database.Model.Transformable { }
