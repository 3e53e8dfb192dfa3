using System;

namespace Syretec.Composition
{
    /// <summary>
    /// Registration of the generated server database parts. In this build the generated query
    /// loaders stand in the query assembly of the document management database
    /// (Reg_DocMgmtServerDbGenerated) and those of the common tables are registered by
    /// Reg_DatabaseCommon; there is nothing left to register here.
    /// </summary>
    public static class Reg_ServerDbGenerated
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));
        }
    }
}
