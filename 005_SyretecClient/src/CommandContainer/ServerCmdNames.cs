namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Names of the commands of the session that the main views offer.
    /// </summary>
    public static class ServerCmdNames
    {
        /// <summary>
        /// Switches the session to administrative rights.
        /// </summary>
        public const string CMD_ADMIN = nameof(CMD_ADMIN);

        /// <summary>
        /// Switches the session back to the rights of a normal user.
        /// </summary>
        public const string CMD_NORMAL_USER = nameof(CMD_NORMAL_USER);
    }
}
