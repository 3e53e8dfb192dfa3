using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Syretec.General.Communication;
using Syretec.General.Info;

namespace Syretec.Database.Model.Query {
  /// <summary>
  /// Represents a query-type, i.e. a data-querying procedure-definition.
  /// </summary>
  /// <typeparam name="TEntity">The querying entity's type. This is the type the query will return.</typeparam>
  /// <typeparam name="TParameter">The type of the querying parameter.</typeparam>
	public class EntityQueryType<TEntity, TParameter> : IEntityQueryType<TEntity> where TEntity : class, IEntity {
    /// <summary>
    /// This visitor replaces parameter-expressions by their parameter-values.
    /// </summary>
    private class ParameterReplacer : ExpressionVisitor {
      /// <summary>
      /// Constructs a new instance of <see cref="ParameterReplacer"/>.
      /// <br />Once this expression is created, you can pass a parameter whose value is used as values to replace.
      /// <br />If the parameter is not of the type of <paramref name="parameterValue" />,
      /// then it is not replaced.
      /// </summary>
      /// <param name="parameter">A parameter expression to be replaced.</param>
      /// <param name="parameterValue">The value that should replace all instances of <paramref name="parameter" />.</param>
      /// <remarks>The construction of this class uses only the parameter's name to determine which parameter-
      /// -expressions should be replaced and those that should not.</remarks>
      public ParameterReplacer(ParameterExpression parameter, TParameter parameterValue) {
        this.parameterValue = parameterValue;
        // Only the parameter's name is kept; matching is later done by name and type, not by
        // reference.
        parameterName = parameter.Name;
      }


      private readonly TParameter parameterValue;
      private readonly String parameterName;


      /// <summary>
      /// Replaces parameter-expressions of a certain name and type by a constant expression whose value
      /// is the parameter-value that was passed to the constructor <see cref="ParameterReplacer.ParameterReplacer" />.
      /// </summary>
      protected override Expression VisitParameter(ParameterExpression node) {
        // Both name and type must match, so an entity parameter that happens to share the name is
        // left alone.
        if (node.Name == parameterName && node.Type == typeof(TParameter)) {
          // The constant is typed as TParameter so members read from interface-typed parameters
          // still bind.
          return Expression.Constant(parameterValue, typeof(TParameter));
        } else {
          return base.VisitParameter(node);
        }
      }


      /// <summary>
      /// Returns<br />
      /// [<see cref="Object.GetType"/>] ParameterName=[<paramref name="parameter" />.Name] ParameterValue=[<paramref name="parameterValue" />.ToString()]
      /// </summary>
      public override String ToString() {
        // parameterValue.ToString throws when the value is null.
        return String.Format(CultureInfo.InvariantCulture, "{0} ParameterName={1} ParameterValue={2}", GetType().ToString(), parameterName, parameterValue.ToString());
      }
    }


    /// <summary>
    /// Walks the where-clause from each use of the entity parameter and records the member chains
    /// that reach other entities, e.g. e.Owner.Group becomes "Owner.Group".
    /// </summary>
    private class ExpressionPathEvaluator : ExpressionVisitor {
      private static bool IsEntity(Type type) {
        return typeof(IEntity).IsAssignableFrom(type);
      }


      private static bool IsEntityList(Type type) {
        // A List of a concrete entity type passes only through IEnumerable covariance, which holds
        // for reference-type entities.
        return typeof(IEnumerable<IEntity>).IsAssignableFrom(type);
      }


      private static PropertyInfo GetPropertyInfo(Type type, string propertyName) {
        // Type.GetProperty does not search inherited interfaces when the type is an interface,
        // hence the loop below.
        PropertyInfo result = type.GetProperty(propertyName);
        if (result != null) { return result; }
        if (!type.IsInterface) {
          // The message text is passed as the format and the arguments follow separately.
          throw Syretec.General.Exceptions.ExceptionHelper.CreateErrorException(Tracer.Instance, MethodBase.GetCurrentMethod(), "Der Typ {0} hat keine Property {1}", type.FullName, propertyName);
        }
        // Returns the first interface that declares the property, in the order GetInterfaces
        // gives.
        foreach (Type interfaceType in type.GetInterfaces()) {
          result = interfaceType.GetProperty(propertyName);
          if (result != null) { return result; }
        }
        throw Syretec.General.Exceptions.ExceptionHelper.CreateErrorException(Tracer.Instance, MethodInfo.GetCurrentMethod(), String.Format(CultureInfo.InvariantCulture, "Das Interface {0} hat keine Property {1}", type.FullName, propertyName));
      }


      private static bool IsEntityMemberAccess(MemberExpression node) {
        // Reads the property type via reflection, so a field access is not found and raises an
        // error.
        Type type = GetPropertyInfo(node.Expression.Type, node.Member.Name).PropertyType;
        // A non-generic type counts when it is an entity; a generic one only when it is a list of
        // entities.
        if (!type.IsGenericType) {
          if (IsEntity(type)) { return true; }
        } else if (IsEntityList(type)) { return true; }
        return false;
      }


      private static Type GetEntityType(Type type) {
        // Unwraps a one-argument list type to its element type, so IList<Order> and Order compare
        // equal.
        if (IsEntityList(type)) {
          var genericArguments = type.GetGenericArguments();
          if (genericArguments.Length == 1) {
            return genericArguments[0];
          }
        }
        return type;
      }


      private static void AddPath(StringBuilder sb, string path) {
        // Joins segments with dots, giving "Owner.Group" from "Owner" then "Group".
        if (sb.Length > 0) { sb.Append('.'); }
        sb.Append(path);
      }

      
      public ExpressionPathEvaluator(ParameterExpression parameter) {
        nodeStack = new LinkedList<Expression>();
        pathList = new List<String>();
        this.parameter = parameter;
      }

      private readonly List<String> pathList;
      private readonly LinkedList<Expression> nodeStack;
      private readonly ParameterExpression parameter;

      public Boolean IsScalar {
        get { return (pathList.Count == 0); }
      }

      public IEnumerable<String> Pathes {
        get { return pathList; }
      }

      /// <summary>
      /// The stack holds the chain of open nodes with the current one first, so a parameter node
      /// can walk up to its parents.
      /// </summary>
      public override Expression Visit(Expression node) {
        nodeStack.AddFirst(node);
        var result = base.Visit(node);
        // Popping after the base visit keeps the stack balanced however deep the recursion goes.
        nodeStack.RemoveFirst();
        return result;
      }

      public override string ToString() {
        return base.ToString();
      }

      /// <summary>
      /// Keeps only the longest of paths that share a prefix: with "Owner.Group" stored, "Owner" is
      /// dropped, and "Owner" is replaced when "Owner.Group" arrives.
      /// </summary>
      private void AddPathToPathList(StringBuilder newpath) {
        if (newpath.Length > 0) {
          var path = newpath.ToString();
          var found = false;
          for (int i = 0; i < pathList.Count; i++) {
            var item = pathList[i];
            // The test works on whole segments, so "Own" is not counted as covered by "Owner".
            if (item == path || item.StartsWith(path + ".", false, CultureInfo.InvariantCulture)) {
              found = true;
            } else if (path.StartsWith(item + ".", false, CultureInfo.InvariantCulture)) {
              pathList[i] = path;
              found = true;
            }
          }
          // Only paths not covered by any stored one are appended, so each chain appears once.
          if (!found) {
            pathList.Add(path);
          }
        }
      }

      private static void HandleMemberExpression(StringBuilder newpath, ref bool stop, ref Type lastEntityType, MemberExpression memberNode) {
        // Scalar member accesses do not extend the path and end the walk.
        if (IsEntityMemberAccess(memberNode)) {
          lastEntityType = memberNode.Type;
          AddPath(newpath, memberNode.Member.Name);
          stop = false;
        }
      }

      private static void HandleIListCall(ref bool stop, ref Type lastEntityType, MethodCallExpression methodNode) {
        if (IsEntity(methodNode.Method.ReturnType)) {
          // Only the list indexer extends the chain, as in e.Items[0].Owner; other instance
          // methods end the walk.
          if (methodNode.Method.Name == "get_Item") {
            lastEntityType = methodNode.Method.ReturnType;
            stop = false;
          }
        }
      }

      private static void HandleEnumerableExtensionCall(ref bool stop, ref Type lastEntityType, MethodCallExpression methodNode) {
        // Only one-argument Enumerable calls such as First or Single continue; calls with a
        // predicate end the walk.
        if (methodNode.Arguments.Count == 1) {
          if (IsEntity(methodNode.Method.ReturnType) || IsEntityList(methodNode.Method.ReturnType)) {
            // The element type must stay the same, so a call that projects into another type ends
            // the walk.
            if (GetEntityType(methodNode.Method.ReturnType) == GetEntityType(lastEntityType)) {
              lastEntityType = methodNode.Method.ReturnType;
              stop = false;
            }
          }
        }
      }

      private static void HandleMethodCall(ref bool stop, ref Type lastEntityType, MethodCallExpression methodNode, Expression previousNode) {
        if (IsEntityList(lastEntityType)) {
          // The call must be on the node just walked up from, i.e. the list itself, not a list
          // used as an argument.
          if (methodNode.Object == previousNode) {
            HandleIListCall(ref stop, ref lastEntityType, methodNode);
          } else if (methodNode.Object == null && methodNode.Method.ReflectedType == typeof(Enumerable)) {
            HandleEnumerableExtensionCall(ref stop, ref lastEntityType, methodNode);
          }
        }
      }

      protected override Expression VisitParameter(ParameterExpression node) {
        // Name and type are both compared so a parameter of a nested lambda is not taken for the
        // entity.
        if (node.Type == parameter.Type && node.Name == parameter.Name) {
          // The first stack entry is this parameter node, so the walk starts at its direct parent.
          var node2 = nodeStack.First.Next;
          var newpath = new StringBuilder();
          var stop = false;
          var lastEntityType = parameter.Type;
          while (node2 != null && !stop) {
            // Each step must set stop back to false to continue; any node not handled ends the
            // chain.
            stop = true;
            if (node2.Value is MemberExpression) {
              HandleMemberExpression(newpath, ref stop, ref lastEntityType, node2.Value as MemberExpression);
            } else if (node2.Value is MethodCallExpression) {
              HandleMethodCall(ref stop, ref lastEntityType, node2.Value as MethodCallExpression, node2.Previous.Value);
            }
            node2 = node2.Next;
          }
          // A bare use of the entity with no member chain adds no path.
          AddPathToPathList(newpath);
        }
        // Visits on unchanged, so this visitor only collects paths and never alters the tree.
        return base.VisitParameter(node);
      }
    }


    /// <summary>
    /// Parameterized constructor which creates a new instance of <see cref="EntityQueryType{TEntity,TParameter}"/>.
    /// </summary>
    /// <param name="entityName">The name of the entity's type (<see cref="IEntityQueryType.EntityName"/>).</param>
    /// <param name="queryTypeName">The name of the query-type (<see cref="IEntityQueryType.Name"/>).</param>
    /// <param name="whereClause">The expression used to create the criteria for selecting data. The expression's parameter-name(s)
    /// may later be referenced by the where-clauses.</param>
    /// <remarks>One of the parameters of <paramref name="whereClause"/>'s lambda-expression must be of the
    /// type <typeparamref name="TEntity"/>. Other parameters types allowed are: <see cref="String"/>,
    /// <see cref="Int64"/>, <see cref="IQPNullableID"/>, <see cref="IQPTimeStamp" /> or
    /// <see cref="IQPIDSet" />. The same parameter-types and parameter-names will have to be passed when
    /// using the query (see <see cref="CreateQuery" /> and <see cref="IEntityQueryType.CreateQuery" />).</remarks>
    public EntityQueryType(string entityName, string queryTypeName, Expression<Func<TEntity, TParameter, bool>> whereClause) {
      // The names are stored before the null check, so an instance is never built with a null
      // whereClause anyway.
      EntityName = entityName;
      Name = queryTypeName;
      if (whereClause == null) { throw new ArgumentNullException("whereClause"); }
      this.whereClause = whereClause;
      // Parameters[0] is taken as the entity parameter, so it must be the TEntity one.
      var pathEvaluator = new ExpressionPathEvaluator(whereClause.Parameters[0]);
      pathEvaluator.Visit(whereClause.Body);
      // The query counts as scalar only when no entity path was found.
      IsScalar = pathEvaluator.IsScalar;
      Pathes = pathEvaluator.Pathes;
      // The clause is compiled once for in-memory checks, while the raw expression is kept for
      // GetWhere.
      checkCondition = whereClause.Compile();
    }


    private readonly Expression<Func<TEntity, TParameter, bool>> whereClause;
    private readonly Func<TEntity, TParameter, bool> checkCondition;


    private static TParameter CastParameterValue(object parameterValue) {
      try {
        // Untyped callers pass raw long, DateTime or list values, which are wrapped here into the
        // parameter types the clause expects.
        if (typeof(TParameter) == typeof(IQPNullableID) && parameterValue is long) {
          var temp = (long)parameterValue;
          parameterValue = new QPNullableID(temp);
        } else if (typeof(TParameter) == typeof(IQPTimeStamp) && parameterValue is DateTime) {
          var temp = (DateTime)parameterValue;
          parameterValue = new QPTimeStamp(temp);
        } else if (typeof(TParameter) == typeof(IQPIDSet)) {
          // A list that is not an IReadOnlyList<long> is not wrapped and fails at the cast below.
          var idSet = parameterValue as IReadOnlyList<long>;
          if (idSet != null) {
            parameterValue = new QPIDSet(idSet);
          }
        }
        // A null value casts to a reference-type parameter but throws for a value-type one, which
        // then takes the catch.
        return (TParameter)parameterValue;
      } catch (Exception e) {
        // The original exception is traced before it is replaced by the wrong-parameter-type
        // error.
        Tracer.Instance.TraceException(ThisClass, e);
        throw InternalErrors.CreateWrongParameterTypeException<TParameter>(MethodInfo.GetCurrentMethod(), parameterValue);
      }
    }

    /// <summary>
    /// Name of the entity to be read.
    /// </summary>
    public string EntityName { get; private set; }

    /// <summary>
    /// Name of the query-type.
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// Returns true when this query returns a scalar value, i.e. one only based on the entity's scalar properties.
    /// </summary>
    public bool IsScalar { get; private set; }

    /// <summary>
    /// Pathes to other entities this query is referencing. The format is suitable for LINQ where.
    /// </summary>
    public IEnumerable<string> Pathes { get; private set; }

    /// <summary>
    /// Returns an expression whose parameters are replaced by the parameter-values specified in the <paramref name="parameterValue" />.
    /// </summary>
    /// <param name="parameterValue">The parameter-value of the query.</param>
    /// <returns>An expression where all parameters <em>defined</em> in the query are replaced by their parameter-values.</returns>
    public Expression<Func<TEntity, bool>> GetWhere(TParameter parameterValue) {
      // Parameters[1] is the query parameter; any expression rewritten here keeps Parameters[0] as
      // its only lambda parameter.
      var replacer = new ParameterReplacer(whereClause.Parameters[1], parameterValue);
      // The result can be given to a LINQ provider, which sees the value as a constant rather than
      // a captured variable.
      var result = Expression.Lambda<Func<TEntity, bool>>(replacer.Visit(whereClause.Body), whereClause.Parameters[0]);
      return result;
    }

    /// <summary>
    /// Substitutes the result of this query's where clause into the <paramref name="queriable" />'s where clause.
    /// </summary>
    /// <param name="queriable">The other means of querying entities</param>
    /// <param name="paramerValue">The parameter value of the query's where clause</param>
    public IQueryable<TEntity> Apply(IQueryable<TEntity> queriable, TParameter paramerValue) {
      // Each call builds a fresh expression, so the parameter value is fixed in the filter at this
      // point.
      return queriable.Where(GetWhere(paramerValue));
    }

    IQueryable<TEntity> IEntityQueryType<TEntity>.Apply(IQueryable<TEntity> queriable, object parameterValue) {
      // Values of another type are wrapped by CastParameterValue, as for the other untyped entry
      // points.
      if (parameterValue is TParameter) {
        return Apply(queriable, (TParameter) parameterValue);
      } else {
        return Apply(queriable, CastParameterValue(parameterValue));
      }
    }

    /// <summary>
    /// Tests whether an instance is matched by this query's where clause.
    /// </summary>
    /// <param name="EntityType">The instance to be tested</param>
    /// <param name="parameterValue">The parameter value of the query's where clause</param>
    public bool CheckCondition(TEntity EntityType, TParameter parameterValue) {
      return checkCondition(EntityType, parameterValue);
    }

    bool IEntityQueryType.CheckCondition(IEntity entity, object parameterValue) {
      // The parameter is converted before the entity check, so a bad parameter is reported first.
      var casterParameterValue = CastParameterValue(parameterValue);
      if (entity is TEntity) {
        return CheckCondition((TEntity) entity, casterParameterValue);
      }
      throw InternalErrors.CreateWrongEntityTypeException<TEntity>(MethodInfo.GetCurrentMethod(), entity);
    }

    /// <summary>
    /// Creates a new instance of <see cref="EntityQuery{TEntity, TParameter}"/>.
    /// </summary>
    /// <param name="parameter">The parameter-value to be used by the created instance.</param>
    /// <remarks>One of the parameters of <see cref="EntityQueryType{TEntity,TParameter}.whereClause"/>'s lambda-expression must be of the
    /// type <typeparamref name="TEntity"/>. Other parameters types allowed are: <see cref="String"/>,
    /// <see cref="Int64"/>, <see cref="IQPNullableID"/>, <see cref="IQPTimeStamp" /> or
    /// <see cref="IQPIDSet" />. The same parameter-types and parameter-names will have to be passed when
    /// using the query (see <see cref="CreateQuery" /> and <see cref="IEntityQueryType.CreateQuery" />).</remarks>
    public virtual EntityQuery<TEntity, TParameter> CreateQuery(TParameter parameter) {
      return new EntityQuery<TEntity, TParameter>(this, parameter);
    }

    /// <summary>
    /// Raw values are wrapped the same way as in CheckCondition before the typed factory runs.
    /// </summary>
    IEntityQuery IEntityQueryType.CreateQuery(object parameterValue) {
      var castedParameterValue = CastParameterValue(parameterValue);
      // This call is virtual, so derived types return their own query classes here too.
      return CreateQuery(castedParameterValue);
    }

    /// <summary>
    /// Returns<br />
    /// [<see cref="Object.GetType"/>].Name Name=[<see cref="IEntityQueryType.Name"/>] EntityName=[<see cref="IEntityQueryType.EntityName"/>]
    /// </summary>
    public override string ToString() {
      return String.Format(CultureInfo.InvariantCulture, "{0} Name={1} EntityName={2}", GetType().Name, Name, EntityName);
    }

    /// <summary>
    /// Used only to tag traced exceptions with this closed generic type.
    /// </summary>
    private static readonly Type ThisClass = typeof(EntityQueryType<TEntity, TParameter>);
  }
}
