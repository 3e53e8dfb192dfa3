namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonAddOrganizationData"/>.
    /// </summary>
    public interface IPersonAddOrganizationData
    {
        long PersonID { get; }

        long OrganizationID { get; }

        long? OrganizationRelationID { get; }
    }
}
