namespace Syretec.General.Communication
{
        /// <summary>
        /// Datenstruktur zum Anlegen einer Kategorie
        /// </summary>
        public class CategoryNewData : ICategoryNewData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="tenantId">Mandanten-ID</param>
                /// <param name="parentId">Die ID des überliegenden Elements</param>
                /// <param name="name">Der Name</param>
                /// <param name="description">Die Beschreibung</param>
                public CategoryNewData(long tenantId, long? parentId, string name, string description)
                {
                        // Values are stored as given; null name or description is not rejected
                        // here.
                        TenantID = tenantId;
                        // A null parent means the category has no parent element.
                        ParentID = parentId;
                        Name = name;
                        Description = description;
                }

                /// <summary>
                /// Mandanten-ID
                /// </summary>
                public long TenantID { get; }

                /// <summary>
                /// Die Id des übergeordeneten Elements
                /// </summary>
                public long? ParentID { get; }

                /// <summary>
                /// Der Name.
                /// </summary>
                public string Name { get; }

                /// <summary>
                /// Die Beschreibung der Kategorie.
                /// </summary>
                public string Description { get; }
        }

        /// <summary>
        /// Datenstruktur, um ein Kind einem anderen Element unterzuordnen
        /// </summary>
        public class CategoryParentChildUpdateData : ICategoryParentChildUpdateData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                public CategoryParentChildUpdateData(long? parentID, long childID)
                {
                        // A null parent moves the child to the top level.
                        ParentID = parentID;
                        ChildID = childID;
                }

                /// <summary>
                /// Die ID des überliegenden Elements
                /// </summary>
                public long? ParentID { get; }

                /// <summary>
                /// Die ID des untergeordneten Elements
                /// </summary>
                public long ChildID { get; }
        }

        /// <summary>
        /// Datenstruktur zur Referenz auf eine Kategorie
        /// </summary>
        public class CategoryRefData : ICategoryRefData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                public CategoryRefData(long categoryID)
                {
                            // Holds only the ID; no existence check happens here.
                            CategoryID = categoryID;
                }

                /// <summary>
                /// Die ID des Elements
                /// </summary>
                public long CategoryID { get; }
        }

        /// <summary>
        /// Datenstruktur zum Updaten einer Kategorie
        /// </summary>
        public class CategoryUpdateData : ICategoryUpdateData
        {
                /// <summary>
                /// Konstruktor
                /// </summary>
                /// <param name="id">Id der Kategorie</param>
                /// <param name="rowVersion">Letzte bekannte Version</param>
                /// <param name="parentId">Die ID des überliegenden Elements</param>
                /// <param name="name">Der Name</param>
                /// <param name="description">Die Beschreibung</param>
                public CategoryUpdateData(long id, long rowVersion, long? parentId, string name, string description)
                {
                        // ID and RowVersion together identify the exact state being changed.
                        ID = id;
                        // The last version the caller read, passed on for the conflict check on
                        // update.
                        RowVersion = rowVersion;
                        // Null sets the category to have no parent.
                        ParentID = parentId;
                        Name = name;
                        Description = description;
                }

                /// <summary>
                /// Id der Kategorie
                /// </summary>
                public long ID { get; }

                /// <summary>
                /// Letzte bekannte Version
                /// </summary>
                public long RowVersion { get; }

                /// <summary>
                /// Die Id des übergeordeneten Elements
                /// </summary>
                public long? ParentID { get; }

                /// <summary>
                /// Der Name.
                /// </summary>
                public string Name { get; }

                /// <summary>
                /// Die Beschreibung der Kategorie.
                /// </summary>
                public string Description { get; }
        }
}
