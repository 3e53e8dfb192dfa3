using System;
using System.Runtime.Serialization;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Exception die geworfen wird wenn es Probleme beim GraphikModell gibt
	/// </summary>
    public class GraphicalModelException : Exception
    {
		/// <summary>
		/// Erzeugt eine Fehlerinstanz
		/// </summary>
        public GraphicalModelException()
        {
        }

		/// <summary>
		/// Erzeugt eine Exception mit der Angegeben Nachricht
		/// </summary>
		/// <param name="message">Die nachricht die angezeigt werden soll</param>
        public GraphicalModelException(string message) : base(message)
        {
        }

		/// <summary>
		/// Erzeugt eine Fehlerinstanz mit einem innnerern Fehler (ein anderer fehler hat diesen verursacht)
		/// </summary>
		/// <param name="message">Die nachricht</param>
		/// <param name="innerException">Die Innere Execption</param>
        public GraphicalModelException(string message, Exception innerException) : base(message, innerException)
        {
        }

		/// <summary>
		/// Erzeugt eine Fehlerinstanz aus serialisierten Daten
		/// </summary>
		/// <param name="info">Die serialisierten Daten</param>
		/// <param name="context">Der Serialisierungskontext</param>
        protected GraphicalModelException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
