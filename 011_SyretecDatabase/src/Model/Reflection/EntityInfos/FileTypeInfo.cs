/*
 * Describes the FileType entity for the reflection layer. The constructor hands the base
 * EntityInfo the entity name, a new FileTypeQueryTypesInfo, ten scalar property descriptors, one
 * single navigation to Tenant and an empty array of list navigations. The constructor body then
 * reads each descriptor back from the base by its name and keeps it in a field, so the public
 * getters return the stored object without another lookup. Callers that only hold IFileTypeInfo
 * reach the query types through the explicit QueryTypes member.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
    using System;
    using System.Linq.Expressions;

    using Entities;

    using IReflection = Syretec.Database.Model.Reflection;
    using IQuery = Syretec.Database.Model.Query;

    /// <summary>
    /// Entity info for FileType.
    /// </summary>
    internal class FileTypeInfo : IReflection.EntityInfo<FileType, FileTypeQueryTypesInfo>, IFileTypeInfo
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public FileTypeInfo() : base("FileType",
            new FileTypeQueryTypesInfo(),
            new IReflection.IScalarPropertyInfo[]
            {
                new IReflection.ScalarPropertyInfo("ID", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("DateCreate", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("DateModify", typeof(DateTime), false, null),
                new IReflection.ScalarPropertyInfo("Description", typeof(string), true, 1000),
                new IReflection.ScalarPropertyInfo("Extension", typeof(string), true, 10),
                new IReflection.ScalarPropertyInfo("LocalAppFilePath", typeof(string), true, 1000),
                new IReflection.ScalarPropertyInfo("Name", typeof(string), false, 300),
                new IReflection.ScalarPropertyInfo("RowVersion", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("TenantID", typeof(long), false, null),
                new IReflection.ScalarPropertyInfo("UseStandardApp", typeof(bool), false, null),
            },
            new IReflection.INavigationPropertySingleInfo[]
            {
                new IReflection.NavigationPropertySingleInfo<FileType, Tenant>("Tenant", src => src.Tenant),
            },
            new IReflection.INavigationPropertyListInfo[]
            {
            })
        {
            // These calls run after the base constructor has received the arrays, so each name
            // lookup has the declared descriptors to search. Every string here must match a name
            // given in the arrays above, and a property added there needs a matching line and
            // field here before it is exposed. Among the scalar entries, the fourth argument is a
            // number only for the string properties, for example 10 for Extension and 300 for
            // Name, and null for the long, DateTime and bool ones.
            this.iD = this.GetScalarProperty("ID");
            this.dateCreate = this.GetScalarProperty("DateCreate");
            this.dateModify = this.GetScalarProperty("DateModify");
            this.description = this.GetScalarProperty("Description");
            this.extension = this.GetScalarProperty("Extension");
            this.localAppFilePath = this.GetScalarProperty("LocalAppFilePath");
            this.name = this.GetScalarProperty("Name");
            this.rowVersion = this.GetScalarProperty("RowVersion");
            this.tenantID = this.GetScalarProperty("TenantID");
            this.useStandardApp = this.GetScalarProperty("UseStandardApp");
            // Tenant comes from GetTarget rather than GetScalarProperty because it is declared in
            // the single-navigation array, whose entry selects the related object through src =>
            // src.Tenant.
            this.tenant = this.GetTarget("Tenant");
        }

        /// <summary>
        /// Explicit implementation: the base exposes QueryTypes as FileTypeQueryTypesInfo, which
        /// implements IFileTypeQuertyTypesInfo, so the value converts implicitly and callers
        /// holding only IFileTypeInfo get the same instance.
        /// </summary>
        IFileTypeQuertyTypesInfo IFileTypeInfo.QueryTypes => this.QueryTypes;

        /// <summary>
        /// Each descriptor field is written only in the constructor and has no setter, so its
        /// getter returns the same object for the life of this instance.
        /// </summary>
        private IReflection.IScalarPropertyInfo iD;
        /// <summary>
        /// Get the ID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo ID { get { return this.iD; } }

        private IReflection.IScalarPropertyInfo dateCreate;
        /// <summary>
        /// Get the DateCreate property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateCreate { get { return this.dateCreate; } }

        private IReflection.IScalarPropertyInfo dateModify;
        /// <summary>
        /// Get the DateModify property.
        /// </summary>
        public IReflection.IScalarPropertyInfo DateModify { get { return this.dateModify; } }

        private IReflection.IScalarPropertyInfo description;
        /// <summary>
        /// Get the Description property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Description { get { return this.description; } }

        private IReflection.IScalarPropertyInfo extension;
        /// <summary>
        /// Get the Extension property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Extension { get { return this.extension; } }

        private IReflection.IScalarPropertyInfo localAppFilePath;
        /// <summary>
        /// Get the LocalAppFilePath property.
        /// </summary>
        public IReflection.IScalarPropertyInfo LocalAppFilePath { get { return this.localAppFilePath; } }

        private IReflection.IScalarPropertyInfo name;
        /// <summary>
        /// Get the Name property.
        /// </summary>
        public IReflection.IScalarPropertyInfo Name { get { return this.name; } }

        private IReflection.IScalarPropertyInfo rowVersion;
        /// <summary>
        /// Get the RowVersion property.
        /// </summary>
        public IReflection.IScalarPropertyInfo RowVersion { get { return this.rowVersion; } }

        private IReflection.IScalarPropertyInfo tenantID;
        /// <summary>
        /// Get the TenantID property.
        /// </summary>
        public IReflection.IScalarPropertyInfo TenantID { get { return this.tenantID; } }

        private IReflection.IScalarPropertyInfo useStandardApp;
        /// <summary>
        /// Get the UseStandardApp property.
        /// </summary>
        public IReflection.IScalarPropertyInfo UseStandardApp { get { return this.useStandardApp; } }

        /// <summary>
        /// Typed as INavigationPropertySingleInfo rather than as a scalar descriptor, because it
        /// refers to one related Tenant instead of a plain value such as TenantID.
        /// </summary>
        private IReflection.INavigationPropertySingleInfo tenant;
        /// <summary>
        /// Get the Tenant property.
        /// </summary>
        public IReflection.INavigationPropertySingleInfo Tenant { get { return this.tenant; } }
   }
}
