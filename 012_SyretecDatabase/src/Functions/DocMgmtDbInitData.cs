/*
 * Builds the user-management seed data for the document-management application once, in a static
 * constructor. It combines the application name and version, the current login's user and host
 * identity, German as the language, and default names for the tenant and the two access levels.
 */
using Syretec.General.Communication;
using Syretec.General.Info;

namespace Syretec.Database.Functions
{
   public static class DocMgmtDbInitData
   {
      static DocMgmtDbInitData()
      {
         // The login data is read only when the class is first used, so the user and host stored
         // in SimpleUserMgmtDbInitData come from that moment and are not read again.
         LoginData loginData = LoginInfo.GetCurrentLoginData();

         // loginData.UserName is passed twice, in the two positions right after the user domain.
         SimpleUserMgmtDbInitData = new UserManagementDbInitData (
                                                                  // Application data
                                                                  General.DocMgmtBaseData.ApplicationName,
                                                                  General.DocMgmtBaseData.Version,


                                                                  // Client data
                                                                  loginData.UserDomain,
                                                                  loginData.UserName,
                                                                  loginData.UserName,
                                                                  loginData.HostDomain,
                                                                  loginData.HostName,


                                                                  // Language settings
                                                                  "de-DE",

                                                                  // Tenant data
                                                                  "Standard",

                                                                  // Access level data
                                                                  "Superuser",
                                                                  "Gast");
      }

      public static UserManagementDbInitData SimpleUserMgmtDbInitData { get; }
   }
}
