using System;
using System.Collections.Generic;
using System.Globalization;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection {
	/// <summary>
  /// Provides an instance of <see cref="ITargetEntityList"/>.
	/// </summary>
	/// <typeparam name="TData">The target's entity type of the property</typeparam>
  public class TargetEntityList<TData> : ITargetEntityList where TData : class, IEntity {
    /// <summary>
    /// Constructs a new instance of <see cref="TargetEntityList{TData}"/>.
    /// </summary>
    /// <param name="entityName">Entity source type that is to be navigated</param>
    /// <param name="path">Path to the property in the entity source type</param>
    /// <param name="query">Query to the elements in the list.</param>
    /// <param name="items">Elements of the property</param>
    public TargetEntityList(string entityName, string path, IEntitySimpleQuery query, IEnumerable<TData> items) {
      // Both names are stored as passed; entityName is the target type's name and path the source
      // property's name.
      this.entityName = entityName;
      this.path = path;
      this.query = query;
		  // The sequence is kept by reference, so later changes to the source list are seen
		  // through Items.
		  this.items = items;
	  }

    private readonly string entityName;
    private readonly string path;
    private readonly IEntitySimpleQuery query;
		private readonly IEnumerable<TData> items;

    public string EntityName {
      get { return entityName; }
    }

    public string Path {
      get { return path; }
    }

    public IEntitySimpleQuery Query {
      get { return query; }
    }

		/// <summary>
		/// This works because IEnumerable&lt;T&gt; is covariant, so an IEnumerable&lt;TData&gt; is
		/// an IEnumerable&lt;IEntity&gt; with no copy.
		/// </summary>
		public IEnumerable<IEntity> Items {
			get { return items; }
		}

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name EntityName=[<see cref="ITargetEntityList.EntityName"/>] Path=[<see cref="ITargetEntityList.Path"/>]
    /// </summary>
    public override string ToString() {
      // Only names are printed, never the items, so the text is cheap for large lists.
      return String.Format(CultureInfo.InvariantCulture, "{0} EntityName={1} Path={2}", GetType().Name, entityName, path);
    }
  }
}
