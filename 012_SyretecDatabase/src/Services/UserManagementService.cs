using Syretec.General.Communication;

namespace Syretec.Database.Services
{
    /// <summary>
    /// User management service of the database server. Its contract names no method yet: the
    /// rights of the user come with the session (ISessionService).
    /// </summary>
    public class UserManagementService : IUserManagementService
    {
    }
}
