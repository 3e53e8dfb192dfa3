/*
 * Rejects a null container, then hands it and this class's assembly to a helper that evaluates the
 * registration info found in that assembly.
 */
#region Using Directives

using System;

#endregion // Using Directives

namespace Syretec.Composition
{
    public static class Reg_DocMgmtServerDbGenerated
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null) throw new ArgumentNullException(nameof(c));

            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtServerDbGenerated).Assembly, c);
        }
    }
}
