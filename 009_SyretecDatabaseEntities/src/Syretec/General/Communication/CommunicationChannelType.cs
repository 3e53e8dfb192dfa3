namespace Syretec.General.Communication
{
    /// <summary>
    /// Kind of a communication channel. The database stores the number, so the numbers of the
    /// members must stay as they are. Some kinds are known under more than one name; such names
    /// share one number and so stand for the same kind.
    /// </summary>
    public enum CommunicationChannelType
    {
        EMail = 0,
        Email = EMail,
        EMailAddress = EMail,

        Phone = 1,
        Telephone = Phone,

        Fax = 2,

        /// <summary>
        /// Postal address.
        /// </summary>
        Address = 3,
        PostalService = Address,

        Website = 4,
        WWW = Website,

        SMS = 5,

        Skype = 6,

        Other = 7
    }
}
