using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;

using Syretec.General.Exceptions;

namespace Syretec.General.Info
{
  /// <summary>
  /// Info über Types
  /// </summary>
  public static class TypeInfo
  {
    #region Constants

    /// <summary>
    /// Each tag is the first byte of a SerializeObject result and the key DeserializeObject
    /// switches on, so a stored tag value must never be changed or reused for another type.
    /// </summary>
    private const byte ID_BOOL = 1;
    private const byte ID_BYTE = 2;
    private const byte ID_SHORT = 3;
    private const byte ID_INT = 4;
    private const byte ID_LONG = 5;
    private const byte ID_FLOAT = 11;
    private const byte ID_DOUBLE = 12;
    private const byte ID_GUID = 20;
    private const byte ID_DATE_TIME = 30;
    private const byte ID_TIME_SPAN = 31;
    private const byte ID_CHAR = 40;
    private const byte ID_STRING = 41;

    #endregion

    

    /// <summary>
    /// Gibt den Member-Namen zurück
    /// </summary>
    /// <typeparam name="T">Der Datentyp</typeparam>
    /// <param name="lamda">Das Member</param>
    /// <returns>Den Namen des Members</returns>
    public static string GetMemberName<T>(Expression<Func<T, object>> lamda)
    {
      if (lamda == null)
      {
        throw new ArgumentNullException(nameof(lamda));
      }
      var body = lamda.Body;
      // A boxing conversion wraps value-type members because the lambda returns object, so it is
      // unwrapped once before the member is read.
      if (body.NodeType == ExpressionType.Convert)
      {
        var convert = body as UnaryExpression;
        if (convert == null)
        {
          throw InternalErrors.CreateWrongExpressionTypeException<UnaryExpression>(System.Reflection.MethodInfo.GetCurrentMethod(), body);
        }
        body = convert.Operand;
      }
      var me = body as MemberExpression;
      if (me == null)
      {
        throw InternalErrors.CreateWrongExpressionTypeException<MemberExpression>(System.Reflection.MethodInfo.GetCurrentMethod(), body);
      }
      return me.Member.Name;
    }

    /// <summary>
    /// Gibt den Member-Namen zurück
    /// </summary>
    /// <typeparam name="T">Der Datentyp</typeparam>
    /// <typeparam name="TMember">Der Member-Datentyp</typeparam>
    /// <param name="lambda">Das Member</param>
    /// <returns>Den Namen des Members</returns>
    public static string GetMemberName<T, TMember>(Expression<Func<T, TMember>> lambda)
    {
      if (lambda == null)
      {
        throw new ArgumentNullException(nameof(lambda));
      }
      // Unlike the object overload, no Convert is unwrapped here, so a lambda whose body is a
      // conversion is rejected.
      var member = lambda.Body as MemberExpression;
      if (member == null)
      {
        throw InternalErrors.CreateWrongExpressionTypeException<MemberExpression>(System.Reflection.MethodInfo.GetCurrentMethod(), lambda.Body);
      }

      return member.Member.Name;
    }

    /// <summary>
    /// Erstellt einen memberpath von memberSelector
    /// </summary>
    /// <param name="path">Bisheriger Pfad</param>
    /// <param name="exp">Expression</param>
    private static void CalculatePath(StringBuilder path, Expression exp)
    {
      if (exp == null)
      {
        return;
      }

      // Casts and nested single-parameter lambdas are stripped first, so "x => ((Derived)x.A).B"
      // still yields "A.B".
      exp = RemoveConvert(exp);

      var mexp = exp as MemberExpression;
      if (mexp != null)
      {
        // Recursing into the owner first builds the path from the root outwards, and the parameter
        // itself adds nothing, so the path does not start with a dot.
        CalculatePath(path, mexp.Expression);
        if (path.Length > 0)
        {
          path.Append('.');
        }

        path.Append(mexp.Member.Name);
        return;
      }

      var iexp = exp as InvocationExpression;
      if (iexp != null)
      {
        // Only a one-argument invocation, as built by ConcatExpressions, can be followed as a
        // chain.
        if (iexp.Arguments.Count != 1)
        {
          throw Tracer.Instance.CreateErrorException(System.Reflection.MethodInfo.GetCurrentMethod(), string.Format("InvocationExpression hat {0} Argumente, erwarte wurde 1", iexp.Arguments.Count));
        }
        // The argument is the inner expression and is walked first, so its members come before the
        // invoked lambda's members in the path.
        CalculatePath(path, iexp.Arguments[0]);
        CalculatePath(path, iexp.Expression);
      }
    }

    /// <summary>
    /// Entfernt Convert
    /// </summary>
    /// <param name="expression">Der Ausdruck</param>
    /// <returns>Den Ausdrukc ohne Convert</returns>
    private static Expression RemoveConvert(Expression expression)
    {
      if (expression.NodeType == ExpressionType.Convert || expression.NodeType == ExpressionType.TypeAs)
      {
        var unary = expression as UnaryExpression;
        if (unary == null)
        {
          throw Tracer.Instance.CreateErrorException(System.Reflection.MethodInfo.GetCurrentMethod(), "UnaryExpression erwartet statt {0}", expression.GetType().Name);
        }
        return RemoveConvert(unary.Operand);
      }

      // Only lambdas with exactly one parameter are unwrapped, since their body continues the path
      // from that parameter.
      var lambda = expression as LambdaExpression;
      if (lambda != null && lambda.Parameters.Count == 1)
      {
        return RemoveConvert((lambda).Body);
      }
      return expression;
    }


    /// <summary>
    /// Liefert den Pfad, der diisselbe Result wie selector liefert
    /// </summary>
    /// <param name="expression">Der Ausdruck</param>
    /// <returns>Der Pfad</returns>
    private static string GetMemberPathInternal(Expression expression)
    {
      var path = new StringBuilder();
      CalculatePath(path, expression);
      return path.ToString();
    }

    /// <summary>
    /// Liefert den Pfad, der diisselbe Result wie selector liefert
    /// </summary>
    /// <typeparam name="T">Der Input-Typ</typeparam>
    /// <typeparam name="TResult">Der Output-Typ</typeparam>
    /// <param name="memberSelector">Die Funktion</param>
    /// <returns>Der Pfad</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMemberPath<T, TResult>(this Expression<Func<T, TResult>> memberSelector)
    {
      if (memberSelector == null)
      {
        throw new ArgumentNullException(nameof(memberSelector));
      }
      return GetMemberPathInternal(memberSelector.Body);
    }

    /// <summary>
    /// Liefert den Pfad, der diisselbe Result wie selector liefert
    /// </summary>
    /// <typeparam name="T">Der Input-Typ</typeparam>
    /// <typeparam name="TResult">Der Output-Typ</typeparam>
    /// <param name="source">Das Source-Object</param>
    /// <param name="memberSelector">Die Funktion</param>
    /// <returns>Der Pfad</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetMemberPath<T, TResult>(this T source, Expression<Func<T, TResult>> memberSelector)
    {
      if (memberSelector == null)
      {
        throw new ArgumentNullException(nameof(memberSelector));
      }
      return GetMemberPathInternal(memberSelector.Body);
    }

    /// <summary>
    /// Kettet expressions
    /// </summary>
    /// <typeparam name="TInput">Input-Typ</typeparam>
    /// <typeparam name="TIntermediate">Zwischen-Typ</typeparam>
    /// <typeparam name="TOutput">Ausgabe-Typ</typeparam>
    /// <param name="func1">Erste Funktion</param>
    /// <param name="func2">Zweite Funktion</param>
    /// <returns>Kombinierte Funktion</returns>
    public static Expression<Func<TInput, TOutput>> ConcatExpressions<TInput,TIntermediate, TOutput>(Expression<Func<TInput, TIntermediate>> func1, Expression<Func<TIntermediate, TOutput>> func2)
    {
      // Invoke nodes are used instead of substituting parameters, and CalculatePath can follow
      // them to give the combined member path.
      var p = Expression.Parameter(typeof(TInput));
      return Expression.Lambda<Func<TInput, TOutput>>(Expression.Invoke(func2, Expression.Invoke(func1, p)), p);
    }

    /// <summary>
    /// Erstellt einen Getter
    /// </summary>
    /// <typeparam name="TData">Daten-Typ</typeparam>
    /// <typeparam name="TValue">Wert</typeparam>
    /// <param name="name">Name des Members</param>
    public static Func<TData, TValue> CreateGetter<TData, TValue>(string name) where TData : class
    {
      var param = Expression.Parameter(typeof(TData));
      // PropertyOrField throws when no instance member of that name exists, and the compiled
      // delegate is costly to build, so callers should cache it.
      return Expression.Lambda<Func<TData, TValue>>(Expression.PropertyOrField(param, name), param).Compile();
    }

    /// <summary>
    /// Erstellt einen Setter
    /// </summary>
    /// <typeparam name="TData">Daten-Typ</typeparam>
    /// <typeparam name="TValue">Typ des Wertes</typeparam>
    /// <param name="name">Name der Property</param>
    public static Action<TData, TValue> CreateSetterr<TData, TValue>(string name) where TData : class
    {
      var param = Expression.Parameter(typeof(TData));
      var value = Expression.Parameter(typeof(TValue));
      // Assign requires a writable member whose type accepts TValue, otherwise building the
      // expression throws.
      return Expression.Lambda<Action<TData, TValue>>(Expression.Assign(Expression.PropertyOrField(param, name), value), param, value).Compile();
    }

    /// <summary>
    /// Erstellt eine Methode ohne Parameter mit Rückgabe-Typ
    /// </summary>
    /// <typeparam name="TData">Daten-Typ</typeparam>
    /// <typeparam name="TValue">Rück-Typ</typeparam>
    /// <param name="methodName">Name der Methode</param>
    public static Func<TData, TValue> CreateMethod<TData, TValue>(string methodName) where TData : class
    {
      var param = Expression.Parameter(typeof(TData));
      return Expression.Lambda<Func<TData, TValue>>(Expression.Call(param, methodName, Array.Empty<Type>()), param).Compile();
    }

    /// <summary>
    /// Erstellt eine Methode ohne Rückgabe-Typ
    /// </summary>
    /// <typeparam name="TData">Daten-Typ</typeparam>
    /// <typeparam name="TValue">Daten-Typ des Parameters</typeparam>
    /// <param name="methodName">Name der Methode</param>
    public static Action<TData, TValue> CreateAction<TData, TValue>(string methodName) where TData : class
    {
      var param = Expression.Parameter(typeof(TData));
      var value = Expression.Parameter(typeof(TValue));
      // Passing null as type arguments finds a non-generic instance method taking one TValue
      // parameter.
      return Expression.Lambda<Action<TData, TValue>>(Expression.Call(param, methodName, null, value), param, value).Compile();
    }

    /// <summary>
    /// Serialisiert ein Object in ein byte-Array
    /// </summary>
    /// <param name="parameter">Der Paramter</param>
    /// <returns>Das byte-Array oder ein leeres Array wenn parameter==null</returns>
    public static byte[] SerializeObject(object parameter)
    {
      // Null becomes an empty array, which DeserializeObject turns back into null.
      if (parameter == null)
      {
        return Array.Empty<byte>();
      }
      if (parameter is bool valueBool)
      {
        return new byte[] { ID_BOOL }.Concat(BitConverter.GetBytes(valueBool)).ToArray();
      }

      if (parameter is byte valueByte)
      {
        // A byte is written as two bytes via short, but read back as bin[1] alone, which is the
        // low byte on little-endian machines.
        return new byte[] { ID_BYTE }.Concat(BitConverter.GetBytes((short)valueByte)).ToArray();
      }

      if (parameter is short valueShort)
      {
        return new byte[] { ID_SHORT }.Concat(BitConverter.GetBytes(valueShort)).ToArray();
      }

      if (parameter is int valueInt)
      {
        return new byte[] { ID_INT }.Concat(BitConverter.GetBytes(valueInt)).ToArray();
      }

      if (parameter is long valueLong)
      {
        return new byte[] { ID_LONG }.Concat(BitConverter.GetBytes(valueLong)).ToArray();
      }

      if (parameter is float valueFloat)
      {
        return new byte[] { ID_FLOAT }.Concat(BitConverter.GetBytes(valueFloat)).ToArray();
      }

      if (parameter is double valueDouble)
      {
        return new byte[] { ID_DOUBLE }.Concat(BitConverter.GetBytes(valueDouble)).ToArray();
      }

      if (parameter is Guid valueGuid)
      {
        return new byte[] { ID_GUID }.Concat(valueGuid.ToByteArray()).ToArray();
      }

      if (parameter is DateTime valueDateTime)
      {
        // ToBinary keeps the Kind, so FromBinary restores local, UTC or unspecified time.
        return new byte[] { ID_DATE_TIME }.Concat(BitConverter.GetBytes(valueDateTime.ToBinary())).ToArray();
      }

      if (parameter is TimeSpan valueTimeSpan)
      {
        return new byte[] { ID_TIME_SPAN }.Concat(BitConverter.GetBytes(valueTimeSpan.Ticks)).ToArray();
      }

      if (parameter is char valueChar)
      {
        return new byte[] { ID_CHAR }.Concat(BitConverter.GetBytes(valueChar)).ToArray();
      }

      if (parameter is string valueString)
      {
        // The string takes all remaining bytes without a length prefix, so the array cannot be
        // followed by other data.
        return new byte[] { ID_STRING }.Concat(Encoding.UTF8.GetBytes(valueString)).ToArray();
      }
      // Order matters only for readability, since the exact-type checks are exclusive; any other
      // type, including enums and decimal, throws.
      throw new FatalErrorException(string.Format("Not support type {0}",parameter.GetType()));
    }

    /// <summary>
    /// Deseriailisiert ein byte-Array in ein Object
    /// </summary>
    /// <param name="bin">Das byte-Array</param>
    /// <returns>Das Object</returns>
    public static object DeserializeObject(byte[] bin)
    {
      if (bin == null || bin.Length == 0)
      {
        return null;
      }
      var type = bin[0];
      // The payload is copied without its tag so the BitConverter calls can read from index 0.
      var bytes = bin.Skip(1).ToArray();
      switch (type)
      {
      case ID_BOOL: return BitConverter.ToBoolean(bytes,0);
      case ID_BYTE: return bin[1];
      case ID_SHORT: return BitConverter.ToInt16(bytes,0);
      case ID_INT: return BitConverter.ToInt32(bytes,0);
      case ID_LONG: return BitConverter.ToInt64(bytes,0);
      case ID_FLOAT: return BitConverter.ToSingle(bytes,0);
      case ID_DOUBLE: return BitConverter.ToDouble(bytes,0);
      case ID_GUID: return new Guid(bytes);
      case ID_DATE_TIME: return DateTime.FromBinary(BitConverter.ToInt64(bytes,0));
      case ID_TIME_SPAN: return TimeSpan.FromTicks(BitConverter.ToInt64(bytes,0));
      case ID_CHAR: return BitConverter.ToChar(bytes,0);
      case ID_STRING: return Encoding.UTF8.GetString(bytes);
      }

      // An unknown tag throws rather than returning null, so it is not confused with a serialized
      // null.
      throw new FatalErrorException(string.Format("Kann das byte-Array nicht deserialiseren: unbekannter Typ {0}", bin[0]));
    }

    /// <summary>
    /// Weist das Object einem Wert zu, wenn das nicht geht gibt es false zurück
    /// </summary>
    /// <typeparam name="TItem">Ziel-Typ</typeparam>
    /// <param name="value">Der Wert</param>
    /// <param name="result">Das zugewiesene Ergebnis</param>
    /// <returns>true wenn den erfolgreich war</returns>
    public static bool TryAssign<TItem>(object value,out TItem result)
    {
      result = default(TItem);
      if (value == null)
      {
        // Null is accepted only when TItem can hold it, so for value types the result is false
        // with result left as default.
        return result == null;
      }
      if (value is TItem t)
      {
        result = t;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Stellt fest, ob ein Typ nullable ist
    /// </summary>
    /// <param name="t">Der Typ</param>
    /// <returns>true wenn der Typ null annehmen kann</returns>
    public static bool IsNullable(Type t)
    {
      if (t == null)
      {
        return false;
      }
      // Reference types and Nullable<T> count as nullable, and a null Type counts as not nullable.
      if ((!t.IsValueType) || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>)))
      {
        return true;
      }
      return false;
    }
  }
}
