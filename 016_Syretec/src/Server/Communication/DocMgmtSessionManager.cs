/*
 * Binds the database session manager base to DocMgmtSession and the database callback contract,
 * adding no behaviour of its own.
 */
using Syretec.Database.Common;
using Syretec.Database.Communication;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Server.Communication
{
    internal class DocMgmtSessionManager : SessionManagerDatabaseBase<DocMgmtSession, IDatabaseSessionCallbackContract>
    {
        public DocMgmtSessionManager()
        {
        }
    }
}
