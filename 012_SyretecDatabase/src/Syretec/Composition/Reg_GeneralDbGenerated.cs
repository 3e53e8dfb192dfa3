using System;

namespace Syretec.Composition
{
    /// <summary>
    /// Registration of the generated general database parts. In this build they stand in the
    /// assemblies of the document management database (entity descriptors, entity infos and the
    /// entity model, see Reg_DocMgmtGeneralDbGenerated), whose own registration finds them; there is
    /// nothing left to register here.
    /// </summary>
    public static class Reg_GeneralDbGenerated
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));
        }
    }
}
