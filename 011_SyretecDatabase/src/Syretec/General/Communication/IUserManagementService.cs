namespace Syretec.General.Communication
{
    /// <summary>
    /// Service of the user management. The client reaches it through its service descriptor; it
    /// calls no method of it yet (the rights of the user come with the session, see
    /// ISessionService), so the contract names none.
    /// </summary>
    public interface IUserManagementService
    {
    }
}
