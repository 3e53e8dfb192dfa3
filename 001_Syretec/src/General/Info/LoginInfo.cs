namespace Syretec.General.Info
{
    using System;
    using System.Net.NetworkInformation;

    using Syretec.General.Communication;
    using Syretec.General.Text;

    /// <summary>
    /// Hält Informationen zur Anmeldung bereit.
    /// </summary>
    public static class LoginInfo
    {
        /// <summary>
        /// Liefert die <see cref="LoginData"/> als Server (Domäne, falls verfügbar).
        /// </summary>
        /// <returns>Der <see cref="LoginData"/>.</returns>
        public static LoginData GetCurrentLoginData()
        {
            IPGlobalProperties ipp = IPGlobalProperties.GetIPGlobalProperties();

            // When the user domain equals the machine name, the account is local, so null is
            // passed for the domain. Every value is normalized through Helper.GetInvariant.
            return
                new LoginData(
                    Helper.GetInvariant(Environment.UserDomainName == Environment.MachineName ? null : Environment.UserDomainName),
                    Helper.GetInvariant(Environment.UserName),
                    Helper.GetInvariant(ipp.DomainName),
                    Helper.GetInvariant(ipp.HostName));
        }
    }
}
