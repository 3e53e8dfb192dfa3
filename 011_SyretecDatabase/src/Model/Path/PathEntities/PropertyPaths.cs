using System.Linq;

using Syretec.Database.Model.Path;
using Syretec.Database.Service;
using Syretec.DocMgmt.Com.Base.Entities;
using Syretec.DocMgmt.General.Base.Entities;

namespace Syretec.Database.Model.Path.PathEntities
{
  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class DocumentFilter_PersonPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of DocumentFilter_Person entity LINKED DocumentFilter entity
    /// </summary>
    public DocumentFilter_PersonPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of DocumentFilter_Person entity LINKED DocumentFilter entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public DocumentFilter_PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Creates a path from the DocumentFilter entity to the DocumentFilter_Person.DocumentFilter property
    /// </summary>
    public DocumentFilterPath DocumentFilter
    {
      get
      {
        // Passes this instance as the parent and the literal as the segment from it. A new node is
        // built on every read, so two reads return distinct objects that carry the same segment.
        return new DocumentFilterPath(this, "DocumentFilter");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonPath Person
    {
      get
      {
        // Ends on PersonPath, which from here offers Tenant, CommunicationChannels, Locations and
        // Organizations.
        return new PersonPath(this, "Person");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // Every path class in this file has a Tenant getter, so any chain, however long, can
        // finish at the tenant. For example, new DocumentFilter_PersonPath().Person.Tenant gives
        // "Person" then "Tenant".
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class DocumentKindPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of DocumentKind entity LINKED DocumentKind entity
    /// </summary>
    public DocumentKindPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of DocumentKind entity LINKED DocumentKind entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public DocumentKindPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // A DocumentKindPath can only continue to Tenant. A chain that reaches a document kind
        // ends there or at the tenant.
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class DocumentOrganizationRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of DocumentOrganizationRelation entity LINKED DocumentOrganizationRelation entity
    /// </summary>
    public DocumentOrganizationRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of DocumentOrganizationRelation entity LINKED DocumentOrganizationRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public DocumentOrganizationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class DocumentPersonRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of DocumentPersonRelation entity LINKED DocumentPersonRelation entity
    /// </summary>
    public DocumentPersonRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of DocumentPersonRelation entity LINKED DocumentPersonRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public DocumentPersonRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Document_CategoryPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Document_Category entity LINKED Document entity
    /// </summary>
    public Document_CategoryPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Document_Category entity LINKED Document entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Document_CategoryPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public CategoryPath Category
    {
      get
      {
        // The segment is "Category". CategoryPath is the same node type that
        // StorageLocationDirectoryPath reaches under "DocumentCategory".
        return new CategoryPath(this, "Category");
      }
    }

    /// <summary>
    /// Creates a path from the Document entity to the Document_Category.Document property
    /// </summary>
    public DocumentPath Document
    {
      get
      {
        // Leads from the link record to the document. Without a parent, new
        // Document_CategoryPath().Document gives a chain of just "Document".
        return new DocumentPath(this, "Document");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Document_KeyWordPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Document_KeyWord entity LINKED Document entity
    /// </summary>
    public Document_KeyWordPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Document_KeyWord entity LINKED Document entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Document_KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Creates a path from the Document entity to the Document_KeyWord.Document property
    /// </summary>
    public DocumentPath Document
    {
      get
      {
        return new DocumentPath(this, "Document");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public KeyWordPath KeyWord
    {
      get
      {
        // The node reached is KeyWordPath, which offers only Tenant as an onward step.
        return new KeyWordPath(this, "KeyWord");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Document_OrganizationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Document_Organization entity LINKED Document entity
    /// </summary>
    public Document_OrganizationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Document_Organization entity LINKED Document entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Document_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Creates a path from the Document entity to the Document_Organization.Document property
    /// </summary>
    public DocumentPath Document
    {
      get
      {
        return new DocumentPath(this, "Document");
      }
    }

    /// <summary>
    /// Creates a path from the Organization entity to the Document_Organization.Organization property
    /// </summary>
    public OrganizationPath Organization
    {
      get
      {
        // Ends on OrganizationPath, from which CommunicationChannels and Locations lead on through
        // link records.
        return new OrganizationPath(this, "Organization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocumentOrganizationRelationPath OrganizationRelation
    {
      get
      {
        // Ends on the relation record path, whose only onward step is Tenant.
        return new DocumentOrganizationRelationPath(this, "OrganizationRelation");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Document_PersonPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Document_Person entity LINKED Document entity
    /// </summary>
    public Document_PersonPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Document_Person entity LINKED Document entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Document_PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Creates a path from the Document entity to the Document_Person.Document property
    /// </summary>
    public DocumentPath Document
    {
      get
      {
        return new DocumentPath(this, "Document");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonPath Person
    {
      get
      {
        // Ends on PersonPath. From there, Organizations and Locations lead on through link
        // records.
        return new PersonPath(this, "Person");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocumentPersonRelationPath PersonRelation
    {
      get
      {
        // Ends on the relation record path, which offers only Tenant. No further step leads back
        // to the document or the person from there.
        return new DocumentPersonRelationPath(this, "PersonRelation");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class FileTypePath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of FileType entity LINKED FileType entity
    /// </summary>
    public FileTypePath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of FileType entity LINKED FileType entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // FileTypePath offers only this step, so a chain ends at the file type or at its tenant.
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class KeyWordPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of KeyWord entity LINKED KeyWord entity
    /// </summary>
    public KeyWordPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of KeyWord entity LINKED KeyWord entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public KeyWordPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // KeyWordPath offers only Tenant as a further step.
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class LocationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Location entity LINKED Location entity
    /// </summary>
    public LocationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Location entity LINKED Location entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // LocationPath offers only Tenant. Chains from a person or an organization to a location
        // stop here or at the tenant.
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class OrganizationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Organization entity LINKED Organization entity
    /// </summary>
    public OrganizationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Organization entity LINKED Organization entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }

    /// <summary>
    /// Creates a path from the Organization entity to the Organization.CommunicationChannels.Organization property
    /// </summary>
    public Organization_CommunicationChannelPath CommunicationChannels
    {
            get
            {
        // Leads to the link record, not to CommunicationChannelPath, so reaching the channel takes
        // one more step: org.CommunicationChannels.CommunicationChannel yields the segments
        // "CommunicationChannels" then "CommunicationChannel".
        Organization_CommunicationChannelPath ret = new Organization_CommunicationChannelPath(this, "CommunicationChannels");
        return ret;
            }
    }

    /// <summary>
    /// Creates a path from the Organization entity to the Organization.Locations.Organization property
    /// </summary>
    public Organization_LocationPath Locations
    {
            get
            {
        // Leads to the link record first: org.Locations.Location yields "Locations" then
        // "Location", while org.Locations.LocationRelation ends on the relation record instead.
        Organization_LocationPath ret = new Organization_LocationPath(this, "Locations");
        return ret;
            }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class OrganizationCommunicationChannelRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of OrganizationCommunicationChannelRelation entity LINKED OrganizationCommunicationChannelRelation entity
    /// </summary>
    public OrganizationCommunicationChannelRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of OrganizationCommunicationChannelRelation entity LINKED OrganizationCommunicationChannelRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public OrganizationCommunicationChannelRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class OrganizationLocationRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of OrganizationLocationRelation entity LINKED OrganizationLocationRelation entity
    /// </summary>
    public OrganizationLocationRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of OrganizationLocationRelation entity LINKED OrganizationLocationRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public OrganizationLocationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Organization_CommunicationChannelPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Organization_CommunicationChannel entity LINKED Organization entity
    /// </summary>
    public Organization_CommunicationChannelPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Organization_CommunicationChannel entity LINKED Organization entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Organization_CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public CommunicationChannelPath CommunicationChannel
    {
      get
      {
        return new CommunicationChannelPath(this, "CommunicationChannel");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public OrganizationCommunicationChannelRelationPath CommunicationChannelRelation
    {
      get
      {
        // The relation path reached here offers only Tenant. Going back to the organization or the
        // channel needs a chain that does not pass through this getter.
        return new OrganizationCommunicationChannelRelationPath(this, "CommunicationChannelRelation");
      }
    }

    /// <summary>
    /// Creates a path from the Organization entity to the Organization_CommunicationChannel.Organization property
    /// </summary>
    public OrganizationPath Organization
    {
      get
      {
        // Returns to OrganizationPath, so org.CommunicationChannels.Organization lands on an
        // organization again after two segments.
        return new OrganizationPath(this, "Organization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Organization_LocationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Organization_Location entity LINKED Organization entity
    /// </summary>
    public Organization_LocationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Organization_Location entity LINKED Organization entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Organization_LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public LocationPath Location
    {
      get
      {
        return new LocationPath(this, "Location");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public OrganizationLocationRelationPath LocationRelation
    {
      get
      {
        // Ends on OrganizationLocationRelationPath, which offers only Tenant as a further step.
        return new OrganizationLocationRelationPath(this, "LocationRelation");
      }
    }

    /// <summary>
    /// Creates a path from the Organization entity to the Organization_Location.Organization property
    /// </summary>
    public OrganizationPath Organization
    {
      get
      {
        // Returns to OrganizationPath, so org.Locations.Organization is a two-segment chain that
        // lands on an organization again. Nodes are built only when a getter is read, so the
        // mutual references between the two types cause no recursion at construction.
        return new OrganizationPath(this, "Organization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class PersonPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Person entity LINKED Person entity
    /// </summary>
    public PersonPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Person entity LINKED Person entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public PersonPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person.CommunicationChannels.Person property
    /// </summary>
    public Person_CommunicationChannelPath CommunicationChannels
    {
            get
            {
        // Leads to the link record, not to the channel:
        // person.CommunicationChannels.CommunicationChannel yields "CommunicationChannels" then
        // "CommunicationChannel".
        Person_CommunicationChannelPath ret = new Person_CommunicationChannelPath(this, "CommunicationChannels");
        return ret;
            }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person.Locations.Person property
    /// </summary>
    public Person_LocationPath Locations
    {
            get
            {
        // Leads to the link record first: person.Locations.Location yields "Locations" then
        // "Location".
        Person_LocationPath ret = new Person_LocationPath(this, "Locations");
        return ret;
            }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person.Organizations.Person property
    /// </summary>
    public Person_OrganizationPath Organizations
    {
            get
            {
        // Leads to the link record first: person.Organizations.Organization yields "Organizations"
        // then "Organization", and that ends on an OrganizationPath with its own getters.
        Person_OrganizationPath ret = new Person_OrganizationPath(this, "Organizations");
        return ret;
            }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class PersonCommunicationChannelRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of PersonCommunicationChannelRelation entity LINKED PersonCommunicationChannelRelation entity
    /// </summary>
    public PersonCommunicationChannelRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of PersonCommunicationChannelRelation entity LINKED PersonCommunicationChannelRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public PersonCommunicationChannelRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class PersonLocationRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of PersonLocationRelation entity LINKED PersonLocationRelation entity
    /// </summary>
    public PersonLocationRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of PersonLocationRelation entity LINKED PersonLocationRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public PersonLocationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class PersonOrganizationRelationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of PersonOrganizationRelation entity LINKED PersonOrganizationRelation entity
    /// </summary>
    public PersonOrganizationRelationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of PersonOrganizationRelation entity LINKED PersonOrganizationRelation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public PersonOrganizationRelationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Person_CommunicationChannelPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Person_CommunicationChannel entity LINKED Person entity
    /// </summary>
    public Person_CommunicationChannelPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Person_CommunicationChannel entity LINKED Person entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Person_CommunicationChannelPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public CommunicationChannelPath CommunicationChannel
    {
      get
      {
        return new CommunicationChannelPath(this, "CommunicationChannel");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonCommunicationChannelRelationPath CommunicationChannelRelation
    {
      get
      {
        // The relation path reached here offers only Tenant as an onward step.
        return new PersonCommunicationChannelRelationPath(this, "CommunicationChannelRelation");
      }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person_CommunicationChannel.Person property
    /// </summary>
    public PersonPath Person
    {
      get
      {
        // Returns to PersonPath, so person.CommunicationChannels.Person is a two-segment chain
        // back to a person. The getters build nodes lazily, so this cycle never recurses by
        // itself.
        return new PersonPath(this, "Person");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Person_LocationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Person_Location entity LINKED Person entity
    /// </summary>
    public Person_LocationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Person_Location entity LINKED Person entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Person_LocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public LocationPath Location
    {
      get
      {
        return new LocationPath(this, "Location");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonLocationRelationPath LocationRelation
    {
      get
      {
        // Ends on PersonLocationRelationPath, whose only further step is Tenant.
        return new PersonLocationRelationPath(this, "LocationRelation");
      }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person_Location.Person property
    /// </summary>
    public PersonPath Person
    {
      get
      {
        // Returns to PersonPath, so person.Locations.Person lands on a person again after two
        // segments.
        return new PersonPath(this, "Person");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class Person_OrganizationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of Person_Organization entity LINKED Person entity
    /// </summary>
    public Person_OrganizationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of Person_Organization entity LINKED Person entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public Person_OrganizationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public OrganizationPath Organization
    {
      get
      {
        return new OrganizationPath(this, "Organization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonOrganizationRelationPath OrganizationRelation
    {
      get
      {
        // Ends on PersonOrganizationRelationPath, which can continue only to Tenant.
        return new PersonOrganizationRelationPath(this, "OrganizationRelation");
      }
    }

    /// <summary>
    /// Creates a path from the Person entity to the Person_Organization.Person property
    /// </summary>
    public PersonPath Person
    {
      get
      {
        // Returns to PersonPath, so person.Organizations.Person walks back to a person after two
        // segments.
        return new PersonPath(this, "Person");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class StorageLocationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of StorageLocation entity LINKED StorageLocation entity
    /// </summary>
    public StorageLocationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of StorageLocation entity LINKED StorageLocation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public StorageLocationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public StorageLocationDirectoryPath RootDirectory
    {
      get
      {
        // The segment is "RootDirectory", not the type name. The directory path reached this way
        // still offers Parent and StorageLocation, so a chain can climb or return to a storage
        // location from here.
        return new StorageLocationDirectoryPath(this, "RootDirectory");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        // Built lazily like every getter here. Reading Tenant allocates one node and does not
        // touch the parent chain.
        return new TenantPath(this, "Tenant");
      }
    }

    /// <summary>
    /// Creates a path from the StorageLocation entity to the StorageLocation.FileTypes.StorageLocation property
    /// </summary>
    public StorageLocation_FileTypePath FileTypes
    {
            get
            {
        // Leads to the link record first: sl.FileTypes.FileType yields "FileTypes" then
        // "FileType".
        StorageLocation_FileTypePath ret = new StorageLocation_FileTypePath(this, "FileTypes");
        return ret;
            }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class StorageLocationDirectoryPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of StorageLocationDirectory entity LINKED StorageLocationDirectory entity
    /// </summary>
    public StorageLocationDirectoryPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of StorageLocationDirectory entity LINKED StorageLocationDirectory entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public StorageLocationDirectoryPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public CategoryPath DocumentCategory
    {
      get
      {
        // The segment "DocumentCategory" follows the property name while the node type is
        // CategoryPath. Every getter in this file passes its own property name as the literal, so
        // a renamed property needs the literal renamed with it.
        return new CategoryPath(this, "DocumentCategory");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public KeyWordPath DocumentKeyWord
    {
      get
      {
        return new KeyWordPath(this, "DocumentKeyWord");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocumentKindPath DocumentKind
    {
      get
      {
        return new DocumentKindPath(this, "DocumentKind");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public OrganizationPath DocumentOrganization
    {
      get
      {
        // The segment is "DocumentOrganization", not "Organization". The literal names this
        // property, not the target type.
        return new OrganizationPath(this, "DocumentOrganization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonPath DocumentPerson
    {
      get
      {
        // The segment is "DocumentPerson", not "Person". It follows the property name like the
        // other getters here.
        return new PersonPath(this, "DocumentPerson");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocPropDetDateTimePath DocumentPropDetDate
    {
      get
      {
        // The type name DocPropDetDateTimePath and the segment "DocumentPropDetDate" differ. Only
        // the literal is handed on as the segment.
        return new DocPropDetDateTimePath(this, "DocumentPropDetDate");
      }
    }

    /// <summary>
    /// Creates a path from the StorageLocationDirectory entity to the StorageLocationDirectory.Parent property
    /// </summary>
    public StorageLocationDirectoryPath Parent
    {
      get
      {
        // Returns the same path type, so the step can repeat: dir.Parent.Parent appends the
        // segment "Parent" twice below dir. Nothing here limits how long such a chain grows, and
        // each step allocates one more node.
        return new StorageLocationDirectoryPath(this, "Parent");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public StorageLocationPath StorageLocation
    {
      get
      {
        // Leads back to StorageLocationPath, whose RootDirectory leads here again. Nodes are
        // created only when read, so this cycle between the two types does not recurse.
        return new StorageLocationPath(this, "StorageLocation");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }

        /// <summary>
    /// Creates a path from the StorageLocationDirectory entity to the StorageLocationDirectory.Evaluations.StorageLocationDirectory property
    /// </summary>
    public StorageLocationDirectory_EvaluationPath Evaluations
    {
            get
            {
        // Goes through StorageLocationDirectory_EvaluationPath, whose StorageLocationDirectory
        // getter returns a directory path again. So dir.Evaluations.StorageLocationDirectory ends
        // on a directory two segments further down.
        StorageLocationDirectory_EvaluationPath ret = new StorageLocationDirectory_EvaluationPath(this, "Evaluations");
        return ret;
            }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class StorageLocationDirectory_EvaluationPath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of StorageLocationDirectory_Evaluation entity LINKED StorageLocationDirectory entity
    /// </summary>
    public StorageLocationDirectory_EvaluationPath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of StorageLocationDirectory_Evaluation entity LINKED StorageLocationDirectory entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public StorageLocationDirectory_EvaluationPath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public CategoryPath DocumentCategory
    {
      get
      {
        // Same segment as the matching getter on StorageLocationDirectoryPath. An evaluation path
        // reaches the category directly, without passing through the directory.
        return new CategoryPath(this, "DocumentCategory");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public KeyWordPath DocumentKeyWord
    {
      get
      {
        return new KeyWordPath(this, "DocumentKeyWord");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocumentKindPath DocumentKind
    {
      get
      {
        return new DocumentKindPath(this, "DocumentKind");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public OrganizationPath DocumentOrganization
    {
      get
      {
        return new OrganizationPath(this, "DocumentOrganization");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public PersonPath DocumentPerson
    {
      get
      {
        return new PersonPath(this, "DocumentPerson");
      }
    }

    /// <summary>
    /// Creates a path from the StorageLocationDirectory entity to the StorageLocationDirectory_Evaluation.StorageLocationDirectory property
    /// </summary>
    public StorageLocationDirectoryPath StorageLocationDirectory
    {
      get
      {
        // Returns to the directory path, which in turn offers Evaluations. Chains can alternate
        // between the two types without any bound set here.
        return new StorageLocationDirectoryPath(this, "StorageLocationDirectory");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class StorageLocationFilePath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of StorageLocationFile entity LINKED StorageLocationFile entity
    /// </summary>
    public StorageLocationFilePath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of StorageLocationFile entity LINKED StorageLocationFile entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public StorageLocationFilePath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public StorageLocationDirectoryPath Directory
    {
      get
      {
        // The segment is "Directory", not the type name. The resulting directory path keeps
        // Parent, so a file chain can continue upward through the directories.
        return new StorageLocationDirectoryPath(this, "Directory");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public DocumentPath Document
    {
      get
      {
        // Ends on a DocumentPath under the segment "Document". From a file record this reaches the
        // document directly, not through a link record.
        return new DocumentPath(this, "Document");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public FileTypePath FileType
    {
      get
      {
        // The segment is "FileType". The node reached this way offers only Tenant as a further
        // step.
        return new FileTypePath(this, "FileType");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public StorageLocationPath StorageLocation
    {
      get
      {
        // Reaches the storage location directly from the file. The route through Directory and
        // then StorageLocation is a separate chain with two segments.
        return new StorageLocationPath(this, "StorageLocation");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }

  /// <summary>
  /// Used to build paths for lookup of linked entities
  /// </summary>
  public class StorageLocation_FileTypePath : EntityPathInfo
  {
    /// <summary>
    /// Creates a new method of of navigation of StorageLocation_FileType entity LINKED StorageLocation entity
    /// </summary>
    public StorageLocation_FileTypePath() : this(null, null) { }

    /// <summary>
    /// Creates a new method of navigation of StorageLocation_FileType entity LINKED StorageLocation entity with added navigation from the parent
    /// </summary>
    /// <param name="parent">The parent navigation</param>
    /// <param name="path">Path from the parrent navigation to this link</param>
    public StorageLocation_FileTypePath(EntityPathInfo parent, string path) : base(parent, path) { }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public FileTypePath FileType
    {
      get
      {
        return new FileTypePath(this, "FileType");
      }
    }

    /// <summary>
    /// Creates a path from the StorageLocation entity to the StorageLocation_FileType.StorageLocation property
    /// </summary>
    public StorageLocationPath StorageLocation
    {
      get
      {
        return new StorageLocationPath(this, "StorageLocation");
      }
    }

    /// <summary>
    /// Used to build paths for lookup of linked entities
    /// </summary>
    public TenantPath Tenant
    {
      get
      {
        return new TenantPath(this, "Tenant");
      }
    }
  }
}
