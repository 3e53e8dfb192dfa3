using System;
using System.Linq.Expressions;
using Syretec.Database.Model.Linq;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Transformable;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Default implementation of <see cref="IPersonInfo"/>.
    /// </summary>
    internal class PersonInfo : EntityInfo<Syretec.Database.Entities.Person, PersonQueryTypesInfo>, IPersonInfo
    {
        /// <summary>
        /// The info object containing entity query types info for 'Person' entity.
        /// </summary>
        IPersonQuertyTypesInfo IPersonInfo.QueryTypes
        {
            // The explicit implementation narrows the base QueryTypes to the interface type, so
            // callers holding IPersonInfo reach the same PersonQueryTypesInfo instance built in
            // the constructor.
            get
            {
                return QueryTypes;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'ID' scalar property.
        /// </summary>
        IScalarPropertyInfo iD;

        /// <summary>
        /// The info object containing scalar property info for 'DateCreate' scalar property.
        /// </summary>
        IScalarPropertyInfo dateCreate;

        /// <summary>
        /// The info object containing scalar property info for 'DateModify' scalar property.
        /// </summary>
        IScalarPropertyInfo dateModify;

        /// <summary>
        /// The info object containing scalar property info for 'Description' scalar property.
        /// </summary>
        IScalarPropertyInfo description;

        /// <summary>
        /// The info object containing scalar property info for 'FirstName' scalar property.
        /// </summary>
        IScalarPropertyInfo firstName;

        /// <summary>
        /// The info object containing scalar property info for 'LastName' scalar property.
        /// </summary>
        IScalarPropertyInfo lastName;

        /// <summary>
        /// The info object containing scalar property info for 'RowVersion' scalar property.
        /// </summary>
        IScalarPropertyInfo rowVersion;

        /// <summary>
        /// The info object containing scalar property info for 'TenantID' scalar property.
        /// </summary>
        IScalarPropertyInfo tenantID;

        /// <summary>
        /// The info object containing scalar property info for 'Title' scalar property.
        /// </summary>
        IScalarPropertyInfo title;

        /// <summary>
        /// The info object containing scalar property info for 'ID' scalar property.
        /// </summary>
        public IScalarPropertyInfo ID
        {
            // Each scalar getter returns the object looked up once in the constructor; it is never
            // reassigned, so repeated calls return the same instance.
            get
            {
                return iD;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'DateCreate' scalar property.
        /// </summary>
        public IScalarPropertyInfo DateCreate
        {
            get
            {
                return dateCreate;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'DateModify' scalar property.
        /// </summary>
        public IScalarPropertyInfo DateModify
        {
            get
            {
                return dateModify;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'Description' scalar property.
        /// </summary>
        public IScalarPropertyInfo Description
        {
            get
            {
                return description;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'FirstName' scalar property.
        /// </summary>
        public IScalarPropertyInfo FirstName
        {
            get
            {
                return firstName;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'LastName' scalar property.
        /// </summary>
        public IScalarPropertyInfo LastName
        {
            get
            {
                return lastName;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'RowVersion' scalar property.
        /// </summary>
        public IScalarPropertyInfo RowVersion
        {
            get
            {
                return rowVersion;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'TenantID' scalar property.
        /// </summary>
        public IScalarPropertyInfo TenantID
        {
            get
            {
                return tenantID;
            }
        }

        /// <summary>
        /// The info object containing scalar property info for 'Title' scalar property.
        /// </summary>
        public IScalarPropertyInfo Title
        {
            get
            {
                return title;
            }
        }

        /// <summary>
        /// The info object containing navigation single info for 'Tenant' single navigation property to entity 'Tenant'.
        /// </summary>
        INavigationPropertySingleInfo tenant;

        /// <summary>
        /// The info object containing navigation list info for 'CommunicationChannels' list navigation property to entity 'Person_CommunicationChannel'.
        /// </summary>
        INavigationPropertyListInfo communicationChannels;

        /// <summary>
        /// The info object containing navigation list info for 'Locations' list navigation property to entity 'Person_Location'.
        /// </summary>
        INavigationPropertyListInfo locations;

        /// <summary>
        /// The info object containing navigation list info for 'Organizations' list navigation property to entity 'Person_Organization'.
        /// </summary>
        INavigationPropertyListInfo organizations;

        /// <summary>
        /// The info object containing navigation single info for 'Tenant' single navigation property to entity 'Tenant'.
        /// </summary>
        public INavigationPropertySingleInfo Tenant
        {
            // The tenant navigation is the single reference every person carries, matching the
            // non-nullable TenantID column.
            get
            {
                return tenant;
            }
        }

        /// <summary>
        /// The info object containing navigation list info for 'CommunicationChannels' list navigation property to entity 'Person_CommunicationChannel'.
        /// </summary>
        public INavigationPropertyListInfo CommunicationChannels
        {
            // The list navigations here are registered with the link entity names, such as
            // Person_CommunicationChannel, yet looked up by the property names in the constructor,
            // so both names have to stay resolvable by the base class.
            get
            {
                return communicationChannels;
            }
        }

        /// <summary>
        /// The info object containing navigation list info for 'Locations' list navigation property to entity 'Person_Location'.
        /// </summary>
        public INavigationPropertyListInfo Locations
        {
            get
            {
                return locations;
            }
        }

        /// <summary>
        /// The info object containing navigation list info for 'Organizations' list navigation property to entity 'Person_Organization'.
        /// </summary>
        public INavigationPropertyListInfo Organizations
        {
            get
            {
                return organizations;
            }
        }

        /// <summary>
        /// Constructs an instance of <see cref="PersonInfo"/> class.
        /// </summary>
        public PersonInfo()
            : base("Person", new PersonQueryTypesInfo(), new IScalarPropertyInfo[] { new ScalarPropertyInfo("ID", typeof(System.Int64), false, null), new ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null), new ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null), new ScalarPropertyInfo("Description", typeof(System.String), true, 1000), new ScalarPropertyInfo("FirstName", typeof(System.String), true, 100), new ScalarPropertyInfo("LastName", typeof(System.String), false, 100), new ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null), new ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null), new ScalarPropertyInfo("Title", typeof(System.String), true, 20) }, new INavigationPropertySingleInfo[] { new NavigationPropertySingleInfo<Person, Tenant>("Tenant", src=> src.Tenant) }, new INavigationPropertyListInfo[] { new NavigationPropertyListInfo<Person, Person_CommunicationChannel>("Person_CommunicationChannel", src=> src.CommunicationChannels, t => t.PersonID), new NavigationPropertyListInfo<Person, Person_Location>("Person_Location", src=> src.Locations, t => t.PersonID), new NavigationPropertyListInfo<Person, Person_Organization>("Person_Organization", src=> src.Organizations, t => t.PersonID) })
        {
            // gather info for scalar properties
            iD = GetScalarProperty("ID");
            // Each name passed here must match a name in the scalar array given to the base
            // constructor; a misspelt or removed entry leaves the field without the intended
            // property info.
            dateCreate = GetScalarProperty("DateCreate");
            dateModify = GetScalarProperty("DateModify");
            description = GetScalarProperty("Description");
            // FirstName is nullable with a limit of 100, while LastName is required with the same
            // limit, so a person can be stored with only a last name.
            firstName = GetScalarProperty("FirstName");
            lastName = GetScalarProperty("LastName");
            // RowVersion is a required Int64 kept beside DateModify; both are listed so queries
            // and updates can read them like any other column.
            rowVersion = GetScalarProperty("RowVersion");
            // TenantID is required, so every person belongs to exactly one tenant and tenant
            // filtering never meets a null value.
            tenantID = GetScalarProperty("TenantID");
            // Title is the shortest string, nullable with a limit of 20, while Description allows
            // up to 1000.
            title = GetScalarProperty("Title");

            // gather info for navigation properties
            tenant = GetTarget("Tenant");
            // The three list navigations each join through PersonID on the link entity, so
            // filtering a person's channels, locations or organizations always keys on that
            // column.
            communicationChannels = GetTargetList("CommunicationChannels");
            locations = GetTargetList("Locations");
            organizations = GetTargetList("Organizations");
        }
    }
}
