/*
 * Defines a serializable person record with a title, first name and last name, plus three child
 * lists: communication channels, locations and organizations. It also has the shared tenant,
 * timestamp, RowVersion and deleted-item columns. Each child type points back through a Person
 * property, so a loaded person and its children form a cycle. None of the lists is initialized, so
 * a new DEL_Person has all three as null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Runtime.Serialization;

namespace Syretec.Database.Entities
{

  [Serializable]
  [DataContract]
  public class DEL_Person
       : IDEL_Person
  {
    #region Interfaces

    #region IEntity
    public string EntityName
    {
      get
      {
        return ENTITY_NAME;
      }
    }

    #region IEntityPrimaryKey
    [DataMember]
    public long ID { get; set; }
    #endregion // IEntityPrimaryKey

    #region IEntityWithTenantLink
    [DataMember]
    public long TenantID { get; set; }

    [DataMember]
    public Tenant Tenant { get; set; }
    #endregion

    #region IEntityCreateModify
    [DataMember]
    public DateTime DateCreate { get; set; }

    [DataMember]
    public DateTime DateModify { get; set; }
    #endregion // IEntityCreateModify

    #region IEntityVersioning
    [DataMember]
    public long RowVersion { get; set; }
    #endregion // IEntityVersioning
    #endregion // IEntity

    #region IEntityDeleted
    #region FK_DEL_Person_DeletedItem_DeletedItemID
    [DataMember]
    public long DeletedItemID { get; set; }

    /// <summary>
    /// Like the other navigation properties, it is independent of its ID. DeletedItemID can be 0
    /// while this is null, or the reverse.
    /// </summary>
    [DataMember]
    public DeletedItem DeletedItem { get; set; }
    #endregion
    #endregion // IEntityDeleted

    #region IDEL_Person
    #region FK_DEL_Person_DEL_CommunicationChannel_PersonID
    /// <summary>
    /// Must be assigned a List before rows are added. The class never creates one, so Add on a new
    /// instance throws NullReferenceException.
    /// </summary>
    [DataMember]
    public List<DEL_Person_CommunicationChannel> CommunicationChannels { get; set; }
    #endregion

    #region FK_DEL_Person_DEL_Location_PersonID
    [DataMember]
    public List<DEL_Person_Location> Locations { get; set; }
    #endregion

    #region FK_DEL_Person_DEL_Organization_PersonID
    /// <summary>
    /// Holds DEL_Person_Organization rows, which carry only OrganizationID as a number. This list
    /// yields organization IDs, not organization objects.
    /// </summary>
    [DataMember]
    public List<DEL_Person_Organization> Organizations { get; set; }
    #endregion

    /// <summary>
    /// Like DEL_Organization.FullName, the name parts are DataMembers and travel with the record.
    /// Each one may be null.
    /// </summary>
    [DataMember]
    public string Title { get; set; }

    [DataMember]
    public string FirstName { get; set; }

    /// <summary>
    /// The class has no combined name property, so callers that need one build it from Title,
    /// FirstName and LastName.
    /// </summary>
    [DataMember]
    public string LastName { get; set; }
    #endregion // IDEL_Person

    #endregion // Interfaces

    #region CTor
    public DEL_Person()
    { }
    #endregion // CTor

    #region Public Static Members
    public static readonly string ENTITY_NAME = "DEL_Person";
    /// <summary>
    /// Evaluates to 20201 under InvariantCulture, once per type.
    /// </summary>
    public static readonly int ENTITY_NAME_ID = int.Parse("20201", CultureInfo.InvariantCulture);
    #endregion // Public Static Members
  }
}
