/*
 * Declares one query-loader class for each pair of entity name and query name, covering
 * DEL_DocumentFilter and six DEL_DocumentFilter_* entities, 27 classes in all. Each class derives
 * from EntityQueryLoader with its entity type and IDocMgmtDbContainerDefault. Its constructor
 * passes the base the entity name, the query name and a lambda that reads the member of the same
 * name from the container argument. A static Register method on each class adds that class to an
 * IGenericRegistrationContainer under the same pair of names. The classes declare no fields and
 * override nothing, so the loaders of one entity differ only in their query-name string.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Composition;
using Syretec.Database.Entities.Base.ServerRoot.Query;


using Syretec.Database;
using E = Syretec.Database.Entities;
using TQLData2 = Syretec.Database.Model.EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentFilter, Syretec.Database.IDocMgmtDbContainerDefault>;

namespace Syretec.Database.Model.Query
{
    #region DEL_DocumentFilter

    #region Query 'all'

    /// <summary>
    /// Each class name is built as TQL, then the entity name, then the query name: TQL +
    /// DEL_DocumentFilter + all gives TQLDEL_DocumentFilterall. The base TQLData2 is the alias
    /// declared above for EntityQueryLoader&lt;E.DEL_DocumentFilter,
    /// IDocMgmtDbContainerDefault&gt;.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilterall : TQLData2
    {
        /// <summary>
        /// This is the only constructor and it takes no arguments, so the three values handed to
        /// the base are fixed and every instance of the class is configured the same way.
        /// </summary>
        public TQLDEL_DocumentFilterall()
           : base("DEL_DocumentFilter", "all", c => c.DEL_DocumentFilter)
        {
        }
        
        /// <summary>
        /// Static, so it needs no loader instance; it only touches the registration container
        /// passed in.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The entity and query names appear twice, here and in the constructor, and nothing
            // links the two copies. Renaming only one of them leaves the registration key and the
            // loader's own names out of step.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilterall>("DEL_DocumentFilter","all" );
        }
    }

    #endregion

    #region Query 'byID'

    /// <summary>
    /// Second of four loaders for DEL_DocumentFilter; its base is the same alias as the 'all'
    /// loader.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilterbyID : TQLData2
    {
        /// <summary>
        /// Uses the same selector as the 'all' loader. Nothing in this class restricts rows, so it
        /// differs from that loader only in the string "byID".
        /// </summary>
        public TQLDEL_DocumentFilterbyID()
           : base("DEL_DocumentFilter", "byID", c => c.DEL_DocumentFilter)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers under ("DEL_DocumentFilter", "byID"). Every pair registered in this file
            // is distinct, so no two loaders here share a key.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilterbyID>("DEL_DocumentFilter","byID" );
        }
    }

    #endregion

    #region Query 'byDeletedItemID'

    /// <summary>
    /// DEL_DocumentFilter is the only entity in this file with a 'byDeletedItemID' query; the child
    /// entities have 'byDocumentFilterID' in that position.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilterbyDeletedItemID : TQLData2
    {
        /// <summary>
        /// The query name here is "byDeletedItemID", and it must match the second string in
        /// Register below character for character.
        /// </summary>
        public TQLDEL_DocumentFilterbyDeletedItemID()
           : base("DEL_DocumentFilter", "byDeletedItemID", c => c.DEL_DocumentFilter)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Generic argument and strings stay aligned with the class declared just above;
            // copying this block for a new query means changing all three.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilterbyDeletedItemID>("DEL_DocumentFilter","byDeletedItemID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// Last DEL_DocumentFilter loader; every entity group here except the Person group ends with a
    /// 'byTenantID' query.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilterbyTenantID : TQLData2
    {
        /// <summary>
        /// Like its siblings, it selects the whole DEL_DocumentFilter member of the container; the
        /// tenant name shows up only in the query-name string.
        /// </summary>
        public TQLDEL_DocumentFilterbyTenantID()
           : base("DEL_DocumentFilter", "byTenantID", c => c.DEL_DocumentFilter)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Key ("DEL_DocumentFilter", "byTenantID"), built from the same two literals as the
            // constructor call above.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilterbyTenantID>("DEL_DocumentFilter","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_Category

    #region Query 'all'

    /// <summary>
    /// From this group on, the base type is spelled out in full rather than through an alias; E is
    /// the alias for Syretec.Database.Entities, so E.DEL_DocumentFilter_Category names the entity
    /// class.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_Categoryall : EntityQueryLoader<E.DEL_DocumentFilter_Category, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The entity type argument, the name string and the container member all read
        /// DEL_DocumentFilter_Category; renaming the entity means editing all three together with
        /// the Register call.
        /// </summary>
        public TQLDEL_DocumentFilter_Categoryall()
           : base("DEL_DocumentFilter_Category", "all", c => c.DEL_DocumentFilter_Category)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_Categoryall>("DEL_DocumentFilter_Category","all" );
        }
    }

    #endregion

    #region Query 'byID'

    /// <summary>
    /// The byID loader for the Category entity follows the same layout as the one for
    /// DEL_DocumentFilter.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_CategorybyID : EntityQueryLoader<E.DEL_DocumentFilter_Category, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_CategorybyID()
           : base("DEL_DocumentFilter_Category", "byID", c => c.DEL_DocumentFilter_Category)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers under ("DEL_DocumentFilter_Category", "byID"). This pair differs from the
            // DEL_DocumentFilter byID key only in its entity name.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_CategorybyID>("DEL_DocumentFilter_Category","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    /// <summary>
    /// Child entities are queried by the parent filter's ID under the query name
    /// 'byDocumentFilterID'.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_CategorybyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_Category, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Again the selector is the full DEL_DocumentFilter_Category member; this query differs
        /// only in the string "byDocumentFilterID".
        /// </summary>
        public TQLDEL_DocumentFilter_CategorybyDocumentFilterID()
           : base("DEL_DocumentFilter_Category", "byDocumentFilterID", c => c.DEL_DocumentFilter_Category)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_CategorybyDocumentFilterID>("DEL_DocumentFilter_Category","byDocumentFilterID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// Fourth Category loader, keyed by the tenant query name.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_CategorybyTenantID : EntityQueryLoader<E.DEL_DocumentFilter_Category, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_CategorybyTenantID()
           : base("DEL_DocumentFilter_Category", "byTenantID", c => c.DEL_DocumentFilter_Category)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The pair here repeats the constructor's literals; both must change together.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_CategorybyTenantID>("DEL_DocumentFilter_Category","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_FileType

    #region Query 'all'

    /// <summary>
    /// FileType group: the same four query names as Category, in the same order.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_FileTypeall : EntityQueryLoader<E.DEL_DocumentFilter_FileType, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Reads the DEL_DocumentFilter_FileType member of the container; the entity name string
        /// matches that member name exactly.
        /// </summary>
        public TQLDEL_DocumentFilter_FileTypeall()
           : base("DEL_DocumentFilter_FileType", "all", c => c.DEL_DocumentFilter_FileType)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Example key: ("DEL_DocumentFilter_FileType", "all"), paired with the class
            // TQLDEL_DocumentFilter_FileTypeall.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_FileTypeall>("DEL_DocumentFilter_FileType","all" );
        }
    }

    #endregion

    #region Query 'byID'

    /// <summary>
    /// Declared internal, so only this assembly can name the class; it reaches callers through the
    /// registration in Register.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_FileTypebyID : EntityQueryLoader<E.DEL_DocumentFilter_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_FileTypebyID()
           : base("DEL_DocumentFilter_FileType", "byID", c => c.DEL_DocumentFilter_FileType)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The generic argument names the concrete loader type, so the container gets this
            // class rather than the shared base type.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_FileTypebyID>("DEL_DocumentFilter_FileType","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    /// <summary>
    /// FileType loader for the parent-filter query name.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_FileTypebyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_FileTypebyDocumentFilterID()
           : base("DEL_DocumentFilter_FileType", "byDocumentFilterID", c => c.DEL_DocumentFilter_FileType)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Same key shape as the Category version, with only the entity name changed.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_FileTypebyDocumentFilterID>("DEL_DocumentFilter_FileType","byDocumentFilterID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// FileType tenant loader, following the same layout as the other tenant loaders.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_FileTypebyTenantID : EntityQueryLoader<E.DEL_DocumentFilter_FileType, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_FileTypebyTenantID()
           : base("DEL_DocumentFilter_FileType", "byTenantID", c => c.DEL_DocumentFilter_FileType)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_FileTypebyTenantID>("DEL_DocumentFilter_FileType","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_KeyWord

    #region Query 'all'

    /// <summary>
    /// KeyWord group: four loaders that share one entity type and one selector.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KeyWordall : EntityQueryLoader<E.DEL_DocumentFilter_KeyWord, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Entity and container member both use the capital W spelling of
        /// DEL_DocumentFilter_KeyWord; a different spelling in only one place would no longer match
        /// the others.
        /// </summary>
        public TQLDEL_DocumentFilter_KeyWordall()
           : base("DEL_DocumentFilter_KeyWord", "all", c => c.DEL_DocumentFilter_KeyWord)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KeyWordall>("DEL_DocumentFilter_KeyWord","all" );
        }
    }

    #endregion

    #region Query 'byID'

    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KeyWordbyID : EntityQueryLoader<E.DEL_DocumentFilter_KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KeyWordbyID()
           : base("DEL_DocumentFilter_KeyWord", "byID", c => c.DEL_DocumentFilter_KeyWord)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers ("DEL_DocumentFilter_KeyWord", "byID").
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KeyWordbyID>("DEL_DocumentFilter_KeyWord","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    /// <summary>
    /// KeyWord loader under the parent-filter query name.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KeyWordbyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KeyWordbyDocumentFilterID()
           : base("DEL_DocumentFilter_KeyWord", "byDocumentFilterID", c => c.DEL_DocumentFilter_KeyWord)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KeyWordbyDocumentFilterID>("DEL_DocumentFilter_KeyWord","byDocumentFilterID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// KeyWord tenant loader.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KeyWordbyTenantID : EntityQueryLoader<E.DEL_DocumentFilter_KeyWord, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KeyWordbyTenantID()
           : base("DEL_DocumentFilter_KeyWord", "byTenantID", c => c.DEL_DocumentFilter_KeyWord)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KeyWordbyTenantID>("DEL_DocumentFilter_KeyWord","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_Kind

    #region Query 'all'

    /// <summary>
    /// Kind group: the same four query names.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_Kindall : EntityQueryLoader<E.DEL_DocumentFilter_Kind, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The lambda reads DEL_DocumentFilter_Kind from the container argument, matching the
        /// entity type argument on the base.
        /// </summary>
        public TQLDEL_DocumentFilter_Kindall()
           : base("DEL_DocumentFilter_Kind", "all", c => c.DEL_DocumentFilter_Kind)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_Kindall>("DEL_DocumentFilter_Kind","all" );
        }
    }

    #endregion

    #region Query 'byID'

    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KindbyID : EntityQueryLoader<E.DEL_DocumentFilter_Kind, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KindbyID()
           : base("DEL_DocumentFilter_Kind", "byID", c => c.DEL_DocumentFilter_Kind)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Example derivation: the class name TQLDEL_DocumentFilter_KindbyID splits into TQL,
            // DEL_DocumentFilter_Kind and byID, which are the two strings registered here.
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KindbyID>("DEL_DocumentFilter_Kind","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KindbyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_Kind, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KindbyDocumentFilterID()
           : base("DEL_DocumentFilter_Kind", "byDocumentFilterID", c => c.DEL_DocumentFilter_Kind)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KindbyDocumentFilterID>("DEL_DocumentFilter_Kind","byDocumentFilterID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// Kind tenant loader.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_KindbyTenantID : EntityQueryLoader<E.DEL_DocumentFilter_Kind, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_KindbyTenantID()
           : base("DEL_DocumentFilter_Kind", "byTenantID", c => c.DEL_DocumentFilter_Kind)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Key ("DEL_DocumentFilter_Kind", "byTenantID").
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_KindbyTenantID>("DEL_DocumentFilter_Kind","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_Organization

    #region Query 'all'

    /// <summary>
    /// Organization group: the same four query names, with the same selector in each.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_Organizationall : EntityQueryLoader<E.DEL_DocumentFilter_Organization, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Selects the DEL_DocumentFilter_Organization member; the constructor body is empty
        /// because all configuration goes to the base.
        /// </summary>
        public TQLDEL_DocumentFilter_Organizationall()
           : base("DEL_DocumentFilter_Organization", "all", c => c.DEL_DocumentFilter_Organization)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_Organizationall>("DEL_DocumentFilter_Organization","all" );
        }
    }

    #endregion

    #region Query 'byID'

    /// <summary>
    /// Organization loader for "byID".
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_OrganizationbyID : EntityQueryLoader<E.DEL_DocumentFilter_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_OrganizationbyID()
           : base("DEL_DocumentFilter_Organization", "byID", c => c.DEL_DocumentFilter_Organization)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_OrganizationbyID>("DEL_DocumentFilter_Organization","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    /// <summary>
    /// Organization loader for the parent-filter query name.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_OrganizationbyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_OrganizationbyDocumentFilterID()
           : base("DEL_DocumentFilter_Organization", "byDocumentFilterID", c => c.DEL_DocumentFilter_Organization)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_OrganizationbyDocumentFilterID>("DEL_DocumentFilter_Organization","byDocumentFilterID" );
        }
    }

    #endregion

    #region Query 'byTenantID'

    /// <summary>
    /// Organization tenant loader, the last 'byTenantID' query in the file.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_OrganizationbyTenantID : EntityQueryLoader<E.DEL_DocumentFilter_Organization, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_OrganizationbyTenantID()
           : base("DEL_DocumentFilter_Organization", "byTenantID", c => c.DEL_DocumentFilter_Organization)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Key ("DEL_DocumentFilter_Organization", "byTenantID").
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_OrganizationbyTenantID>("DEL_DocumentFilter_Organization","byTenantID" );
        }
    }

    #endregion

    #endregion


    #region DEL_DocumentFilter_Person

    #region Query 'all'

    /// <summary>
    /// The Person group declares three query names, 'all', 'byID' and 'byDocumentFilterID', one
    /// fewer than each other group in this file.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_Personall : EntityQueryLoader<E.DEL_DocumentFilter_Person, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// Reads the DEL_DocumentFilter_Person member of the container argument.
        /// </summary>
        public TQLDEL_DocumentFilter_Personall()
           : base("DEL_DocumentFilter_Person", "all", c => c.DEL_DocumentFilter_Person)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_Personall>("DEL_DocumentFilter_Person","all" );
        }
    }

    #endregion

    #region Query 'byID'

    /// <summary>
    /// Person loader for "byID", with the same selector as the Person 'all' loader.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_PersonbyID : EntityQueryLoader<E.DEL_DocumentFilter_Person, IDocMgmtDbContainerDefault>
    {
        public TQLDEL_DocumentFilter_PersonbyID()
           : base("DEL_DocumentFilter_Person", "byID", c => c.DEL_DocumentFilter_Person)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_PersonbyID>("DEL_DocumentFilter_Person","byID" );
        }
    }

    #endregion

    #region Query 'byDocumentFilterID'

    /// <summary>
    /// Last class in the file: the Person loader for the parent-filter query name.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class TQLDEL_DocumentFilter_PersonbyDocumentFilterID : EntityQueryLoader<E.DEL_DocumentFilter_Person, IDocMgmtDbContainerDefault>
    {
        /// <summary>
        /// The query name "byDocumentFilterID" must match the second argument of the Register call
        /// below.
        /// </summary>
        public TQLDEL_DocumentFilter_PersonbyDocumentFilterID()
           : base("DEL_DocumentFilter_Person", "byDocumentFilterID", c => c.DEL_DocumentFilter_Person)
        {
        }
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Final registration, key ("DEL_DocumentFilter_Person", "byDocumentFilterID").
            c.RegisterEntityQueryLoader<TQLDEL_DocumentFilter_PersonbyDocumentFilterID>("DEL_DocumentFilter_Person","byDocumentFilterID" );
        }
    }

    #endregion

    #endregion
    


}
