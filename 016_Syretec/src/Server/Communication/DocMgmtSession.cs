/*
 * Fixes the in-process session base to the database session callback contract and passes the id,
 * login validator and callback to the base unchanged.
 */
using Syretec.General.Trace;
using Syretec.Server.Communication;

namespace Syretec.Server.Communication
{
    internal class DocMgmtSession : InProcServSessionBase<IDatabaseSessionCallbackContract>
    {
        public DocMgmtSession(long id, ILoginDataValidator loginDataValidator,
                              IDatabaseSessionCallbackContract callBack) : base(id, loginDataValidator, callBack)
        {
        }
    }
}
