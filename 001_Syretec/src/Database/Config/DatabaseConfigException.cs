using System;
using System.Runtime.Serialization;

namespace Syretec.Database.Config
{
  /// <summary>
  /// In seltenen Ausnahmefällen wird diese Exception geworfen, wenn bei der <see cref="DatabaseConfig"/> ein kritischer Fehler bei der Verarbeitung aufgetreten ist.
  /// </summary>
  public class DatabaseConfigException : Exception
  {
    /// <summary>
    /// C'tor
    /// </summary>
    public DatabaseConfigException()
    {
    }

    /// <summary>
    /// C'tor
    /// </summary>
    public DatabaseConfigException(string message)
      : base(message)
    {
    }

    /// <summary>
    /// C'tor
    /// </summary>
    public DatabaseConfigException(string message, Exception innerException)
      : base(message, innerException)
    {
    }

    /// <summary>
    /// C'tor
    /// </summary>
    protected DatabaseConfigException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
  }
}
