/*
 * Passes the assembly that defines this class to two container helpers in turn: first for
 * registration info, then for entity user messages.
 */
using System.Reflection;

namespace Syretec.Composition
{
    public static class Reg_DocMgmtGeneral
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            var asm = typeof(Reg_DocMgmtGeneral).Assembly;
            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(asm, c);
            ContainerRegistrationHelperGeneral.RegisterEntityUserMessages(c, asm);
        }
    }
}
