// Namespaces that using directives in this part name but that hold none of the types the files
// need. Within one assembly an empty declaration satisfies such a using directive.

namespace Syretec.Database.Common { }
namespace Syretec.Server.Composition { }
