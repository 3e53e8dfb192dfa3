/*
 * Declares one loader class per pair of entity name and query name, each a thin subclass of
 * EntityQueryLoader over IDocMgmtDbContainerDefault. Each constructor hands the base class an
 * entity name, a query name such as "all", "byID" or "byTenantID", and a lambda that picks the
 * matching collection off the container. No class adds a filter or any other logic of its own, so
 * loaders for the same entity differ only in their query-name string. Each class also has a static
 * Register method that passes the same two strings to
 * ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader, with its own type as the generic
 * argument. Every class here keeps the constructor strings and the Register strings identical, and
 * editing one pair without the other would make them disagree.
 */
using Syretec.Composition;
using Microsoft.EntityFrameworkCore;
using Syretec.Server.Db.Generated;
using Syretec.Database.Entities;

#nullable enable

namespace Syretec.Database.Model.Query
{
    /// <summary>
    /// Loader for Document_Person under the query name "byPersonRelationID"; it and the next class
    /// are the only Document_Person loaders in this file, and both read the same container
    /// property.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDocument_PersonbyPersonRelationID : EntityQueryLoader<Syretec.Database.Entities.Document_Person, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector reads Document_Person, a singular property name, while FileType and KeyWord
        /// below read the plural FileTypes and KeyWords; the lambda has to name a member that
        /// really exists on the container type, or the file does not compile.
        /// </summary>
        public TQLDocument_PersonbyPersonRelationID()
            : base("Document_Person", "byPersonRelationID", (c) => c.Document_Person)
        {
        }

        /// <summary>
        /// Because Register is static, it can be called on the type without constructing a loader,
        /// and its strings mirror the constructor's.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passing this class as the type argument ties the registration to this loader; a
            // Register copied from a sibling that kept the sibling's type would name that sibling
            // instead of this one.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_PersonbyPersonRelationID>(c, "Document_Person", "byPersonRelationID");
        }
    }

    /// <summary>
    /// This class uses the same entity and selector as the previous one, and only the "byTenantID"
    /// string separates them; the class contains no tenant condition of its own.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDocument_PersonbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Document_Person, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The strings "Document_Person" and "byTenantID" must match those in Register below, or
        /// the names the loader was built with and the names it was registered under would differ.
        /// </summary>
        public TQLDocument_PersonbyTenantID()
            : base("Document_Person", "byTenantID", (c) => c.Document_Person)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The type argument and both strings match the constructor above exactly.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDocument_PersonbyTenantID>(c, "Document_Person", "byTenantID");
        }
    }

    /// <summary>
    /// FileType loader for the query name "all"; like every "all" loader in this file, it supplies
    /// only the collection selector, with no condition.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLFileTypeall : EntityQueryLoader<Syretec.Database.Entities.FileType, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The entity string stays the singular "FileType" while the selector reads the plural
        /// FileTypes, so neither name can be derived from the other when adding a loader.
        /// </summary>
        public TQLFileTypeall()
            : base("FileType", "all", (c) => c.FileTypes)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers under "FileType"/"all", the same pair given to the constructor.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLFileTypeall>(c, "FileType", "all");
        }
    }

    /// <summary>
    /// This class differs from TQLFileTypeall only by the query name "byID"; both select FileTypes.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLFileTypebyID : EntityQueryLoader<Syretec.Database.Entities.FileType, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Renaming the query string here also requires the same change in Register at the end of
        /// this class.
        /// </summary>
        public TQLFileTypebyID()
            : base("FileType", "byID", (c) => c.FileTypes)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLFileTypebyID>(c, "FileType", "byID");
        }
    }

    /// <summary>
    /// Third FileType loader, which completes the "all", "byID" and "byTenantID" trio that
    /// FileType, KeyWord, Location, Organization and both relation entities each get.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLFileTypebyTenantID : EntityQueryLoader<Syretec.Database.Entities.FileType, IDocMgmtDbContainerDefault>
    {
        public TQLFileTypebyTenantID()
            : base("FileType", "byTenantID", (c) => c.FileTypes)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The generic argument must be TQLFileTypebyTenantID itself rather than one of the two
            // FileType siblings above.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLFileTypebyTenantID>(c, "FileType", "byTenantID");
        }
    }

    /// <summary>
    /// KeyWord loader for "all"; it reads the plural KeyWords property, following the FileType
    /// pattern rather than the singular Document_Person one.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLKeyWordall : EntityQueryLoader<Syretec.Database.Entities.KeyWord, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// A worked example of the pattern: entity string "KeyWord", query string "all", selector
        /// KeyWords.
        /// </summary>
        public TQLKeyWordall()
            : base("KeyWord", "all", (c) => c.KeyWords)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLKeyWordall>(c, "KeyWord", "all");
        }
    }

    /// <summary>
    /// KeyWord loader for "byID", with the same selector as the "all" loader above.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLKeyWordbyID : EntityQueryLoader<Syretec.Database.Entities.KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLKeyWordbyID()
            : base("KeyWord", "byID", (c) => c.KeyWords)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLKeyWordbyID>(c, "KeyWord", "byID");
        }
    }

    /// <summary>
    /// KeyWord loader for "byTenantID"; all three KeyWord classes pass identical selectors.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLKeyWordbyTenantID : EntityQueryLoader<Syretec.Database.Entities.KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLKeyWordbyTenantID()
            : base("KeyWord", "byTenantID", (c) => c.KeyWords)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The strings here repeat the constructor's "KeyWord"/"byTenantID" exactly.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLKeyWordbyTenantID>(c, "KeyWord", "byTenantID");
        }
    }

    /// <summary>
    /// Location loader for "all", selecting the Locations property.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLLocationall : EntityQueryLoader<Syretec.Database.Entities.Location, IDocMgmtDbContainerDefault>
    {
        public TQLLocationall()
            : base("Location", "all", (c) => c.Locations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLLocationall>(c, "Location", "all");
        }
    }

    /// <summary>
    /// Location loader for "byID"; the entity string "Location" pairs with the plural selector
    /// Locations.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLLocationbyID : EntityQueryLoader<Syretec.Database.Entities.Location, IDocMgmtDbContainerDefault>
    {
        public TQLLocationbyID()
            : base("Location", "byID", (c) => c.Locations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLLocationbyID>(c, "Location", "byID");
        }
    }

    /// <summary>
    /// Location loader for "byTenantID", the last of the three Location classes.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLLocationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Location, IDocMgmtDbContainerDefault>
    {
        public TQLLocationbyTenantID()
            : base("Location", "byTenantID", (c) => c.Locations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLLocationbyTenantID>(c, "Location", "byTenantID");
        }
    }

    /// <summary>
    /// Organization loader for "all", reading Organizations.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationall : EntityQueryLoader<Syretec.Database.Entities.Organization, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationall()
            : base("Organization", "all", (c) => c.Organizations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationall>(c, "Organization", "all");
        }
    }

    /// <summary>
    /// Organization loader for "byID"; it must stay distinct from the Organization_ prefixed
    /// entities further down, which use other strings and other selectors.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationbyID : EntityQueryLoader<Syretec.Database.Entities.Organization, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationbyID()
            : base("Organization", "byID", (c) => c.Organizations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationbyID>(c, "Organization", "byID");
        }
    }

    /// <summary>
    /// Organization loader for "byTenantID".
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Organization, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationbyTenantID()
            : base("Organization", "byTenantID", (c) => c.Organizations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationbyTenantID>(c, "Organization", "byTenantID");
        }
    }

    /// <summary>
    /// Loader for the "all" query of OrganizationCommunicationChannelRelation, an entity name
    /// written without an underscore, whose selector is the plural
    /// OrganizationCommunicationChannelRelations.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationCommunicationChannelRelationall : EntityQueryLoader<Syretec.Database.Entities.OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The long entity string must be spelled identically here and in Register; a single
        /// differing character would make the two disagree.
        /// </summary>
        public TQLOrganizationCommunicationChannelRelationall()
            : base("OrganizationCommunicationChannelRelation", "all", (c) => c.OrganizationCommunicationChannelRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationCommunicationChannelRelationall>(c, "OrganizationCommunicationChannelRelation", "all");
        }
    }

    /// <summary>
    /// "byID" variant for OrganizationCommunicationChannelRelation.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationCommunicationChannelRelationbyID : EntityQueryLoader<Syretec.Database.Entities.OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationCommunicationChannelRelationbyID()
            : base("OrganizationCommunicationChannelRelation", "byID", (c) => c.OrganizationCommunicationChannelRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationCommunicationChannelRelationbyID>(c, "OrganizationCommunicationChannelRelation", "byID");
        }
    }

    /// <summary>
    /// "byTenantID" variant for OrganizationCommunicationChannelRelation.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationCommunicationChannelRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.OrganizationCommunicationChannelRelation, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationCommunicationChannelRelationbyTenantID()
            : base("OrganizationCommunicationChannelRelation", "byTenantID", (c) => c.OrganizationCommunicationChannelRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationCommunicationChannelRelationbyTenantID>(c, "OrganizationCommunicationChannelRelation", "byTenantID");
        }
    }

    /// <summary>
    /// Loader for the "all" query of OrganizationLocationRelation, reading the
    /// OrganizationLocationRelations property.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationLocationRelationall : EntityQueryLoader<Syretec.Database.Entities.OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationLocationRelationall()
            : base("OrganizationLocationRelation", "all", (c) => c.OrganizationLocationRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationLocationRelationall>(c, "OrganizationLocationRelation", "all");
        }
    }

    /// <summary>
    /// "byID" variant for OrganizationLocationRelation.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationLocationRelationbyID : EntityQueryLoader<Syretec.Database.Entities.OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationLocationRelationbyID()
            : base("OrganizationLocationRelation", "byID", (c) => c.OrganizationLocationRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationLocationRelationbyID>(c, "OrganizationLocationRelation", "byID");
        }
    }

    /// <summary>
    /// "byTenantID" variant for OrganizationLocationRelation.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganizationLocationRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.OrganizationLocationRelation, IDocMgmtDbContainerDefault>
    {
        public TQLOrganizationLocationRelationbyTenantID()
            : base("OrganizationLocationRelation", "byTenantID", (c) => c.OrganizationLocationRelations)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganizationLocationRelationbyTenantID>(c, "OrganizationLocationRelation", "byTenantID");
        }
    }

    /// <summary>
    /// The underscored entity Organization_CommunicationChannel is separate from
    /// OrganizationCommunicationChannelRelation above; its selector is the singular
    /// Organization_CommunicationChannel, matching the Document_Person style.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelall : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The entity string and the selector property are spelled the same here, unlike the plural
        /// selectors used by the unprefixed entities.
        /// </summary>
        public TQLOrganization_CommunicationChannelall()
            : base("Organization_CommunicationChannel", "all", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelall>(c, "Organization_CommunicationChannel", "all");
        }
    }

    /// <summary>
    /// "byID" query for Organization_CommunicationChannel.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelbyID : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_CommunicationChannelbyID()
            : base("Organization_CommunicationChannel", "byID", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelbyID>(c, "Organization_CommunicationChannel", "byID");
        }
    }

    /// <summary>
    /// Query name "byCommunicationChannelID"; with six loaders, Organization_CommunicationChannel
    /// has the most query names of any entity in this file.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelbyCommunicationChannelID : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The selector is the same as its siblings'; only the query string
        /// "byCommunicationChannelID" differs.
        /// </summary>
        public TQLOrganization_CommunicationChannelbyCommunicationChannelID()
            : base("Organization_CommunicationChannel", "byCommunicationChannelID", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelbyCommunicationChannelID>(c, "Organization_CommunicationChannel", "byCommunicationChannelID");
        }
    }

    /// <summary>
    /// Query name "byCommunicationChannelRelationID", which must not be confused with
    /// "byCommunicationChannelID" in the class above.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelbyCommunicationChannelRelationID : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_CommunicationChannelbyCommunicationChannelRelationID()
            : base("Organization_CommunicationChannel", "byCommunicationChannelRelationID", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The long query name is repeated verbatim from the constructor.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelbyCommunicationChannelRelationID>(c, "Organization_CommunicationChannel", "byCommunicationChannelRelationID");
        }
    }

    /// <summary>
    /// Query name "byOrganizationID" for Organization_CommunicationChannel.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelbyOrganizationID : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_CommunicationChannelbyOrganizationID()
            : base("Organization_CommunicationChannel", "byOrganizationID", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelbyOrganizationID>(c, "Organization_CommunicationChannel", "byOrganizationID");
        }
    }

    /// <summary>
    /// Query name "byTenantID", the last of the six Organization_CommunicationChannel loaders.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_CommunicationChannelbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Organization_CommunicationChannel, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_CommunicationChannelbyTenantID()
            : base("Organization_CommunicationChannel", "byTenantID", (c) => c.Organization_CommunicationChannel)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_CommunicationChannelbyTenantID>(c, "Organization_CommunicationChannel", "byTenantID");
        }
    }

    /// <summary>
    /// Organization_Location loader for "all", reading the singular Organization_Location property.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_Locationall : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_Locationall()
            : base("Organization_Location", "all", (c) => c.Organization_Location)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_Locationall>(c, "Organization_Location", "all");
        }
    }

    /// <summary>
    /// "byID" query for Organization_Location.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_LocationbyID : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_LocationbyID()
            : base("Organization_Location", "byID", (c) => c.Organization_Location)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_LocationbyID>(c, "Organization_Location", "byID");
        }
    }

    /// <summary>
    /// Query name "byLocationID", which parallels "byCommunicationChannelID" on the channel entity.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_LocationbyLocationID : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_LocationbyLocationID()
            : base("Organization_Location", "byLocationID", (c) => c.Organization_Location)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_LocationbyLocationID>(c, "Organization_Location", "byLocationID");
        }
    }

    /// <summary>
    /// Query name "byLocationRelationID", distinct from "byLocationID" in the class above.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_LocationbyLocationRelationID : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_LocationbyLocationRelationID()
            : base("Organization_Location", "byLocationRelationID", (c) => c.Organization_Location)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_LocationbyLocationRelationID>(c, "Organization_Location", "byLocationRelationID");
        }
    }

    /// <summary>
    /// Query name "byOrganizationID", the last loader in this file.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLOrganization_LocationbyOrganizationID : EntityQueryLoader<Syretec.Database.Entities.Organization_Location, IDocMgmtDbContainerDefault>
    {
        public TQLOrganization_LocationbyOrganizationID()
            : base("Organization_Location", "byOrganizationID", (c) => c.Organization_Location)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // As in every Register here, the type argument and both strings match this class's
            // constructor.
            ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLOrganization_LocationbyOrganizationID>(c, "Organization_Location", "byOrganizationID");
        }
    }
}
