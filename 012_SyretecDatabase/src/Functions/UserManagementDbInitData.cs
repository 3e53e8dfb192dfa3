namespace Syretec.Database.Functions
{
   /// <summary>
   /// What the server writes into the user management of a new database: the application, the
   /// user and machine of the running process, the language, the default tenant and the access
   /// levels (the first one is the level of the user, the second the one of guests).
   /// </summary>
   public class UserManagementDbInitData
   {
      public UserManagementDbInitData (
                                       string applicationName,
                                       int applicationVersion,
                                       string userDomain,
                                       string userName,
                                       string userFullName,
                                       string hostDomain,
                                       string hostName,
                                       string language,
                                       string tenantName,
                                       string accessLevelUser,
                                       string accessLevelGuest)
      {
         ApplicationName    = applicationName;
         ApplicationVersion = applicationVersion;
         UserDomain         = userDomain;
         UserName           = userName;
         UserFullName       = userFullName;
         HostDomain         = hostDomain;
         HostName           = hostName;
         Language           = language;
         TenantName         = tenantName;
         AccessLevelUser    = accessLevelUser;
         AccessLevelGuest   = accessLevelGuest;
      }

      public string ApplicationName    { get; }
      public int    ApplicationVersion { get; }
      public string UserDomain         { get; }
      public string UserName           { get; }
      public string UserFullName       { get; }
      public string HostDomain         { get; }
      public string HostName           { get; }
      public string Language           { get; }

      /// <summary>
      /// Description of the default tenant.
      /// </summary>
      public string TenantName         { get; }

      /// <summary>
      /// Access level of the user of the running process; it may run every command.
      /// </summary>
      public string AccessLevelUser    { get; }

      /// <summary>
      /// Access level of guests; it may run no command.
      /// </summary>
      public string AccessLevelGuest   { get; }
   }
}
