using System;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Repräsentiert einen Punkt
	/// </summary>
	public sealed class GPoint
	{
		#region Statisches Feld

		/// <summary>
		/// Erzeugt einen Punkt am Diagrammursprung bei 0 0
		/// </summary>
		public static readonly GPoint ORIGIN = new GPoint(0d, 0d);

        #endregion

        #region Konstruktor

		/// <summary>
		/// Erzeugt einen neuen Punkt mit X und Y koordinaten
		/// </summary>
		/// <param name="x">X koordinate</param>
		/// <param name="y">Y koordinate</param>
		public GPoint(double x, double y)
		{
			// Points are immutable; every operation returns a new instance.
			X=x;
			Y=y;
		}
        #endregion

        #region Statische Methoden

		/// <summary>
		/// Erstellt ein neues Element, das den Punkt des Angegebenen Mittelpunktes spiegelt
		/// </summary>
		/// <param name="mirror">Der Mittelpunkt</param>
		/// <param name="other">Der zu spiegelnde</param>
		/// <returns>Das resultierende element</returns>
		public static GPoint Mirror(GPoint mirror, GPoint other)
		{
			// Both points are checked first so a null throws ArgumentNullException instead of a
			// NullReferenceException.
			if (mirror == null)
				throw new ArgumentNullException(nameof(mirror));
			if (other == null)
				throw new ArgumentNullException(nameof(other));

			// Point reflection through mirror: mirror (1,1) and other (3,2) give (-1,0).
			return new GPoint(2*mirror.X - other.X, 2 * mirror.Y - other.Y);
		}
		/// <summary>
		/// Erzeugt einen neuen Punkt, der die Summe der angegebenen sind
		/// </summary>
		/// <param name="point1">Der erste Punkt</param>
		/// <param name="point2">Der Zweite Punkt</param>
		/// <returns>Der summen Punkt</returns>
		public static GPoint Add(GPoint point1, GPoint point2)
		{
			// Both points are checked first, in the same way as in Mirror.
			if (point1 == null)
				throw new ArgumentNullException(nameof(point1));
			if (point2 == null)
				throw new ArgumentNullException(nameof(point2));

			// Component-wise sum: (1,2) plus (3,4) gives (4,6).
			return new GPoint(point1.X + point2.X, point1.Y + point2.Y);
		}
        #endregion

        #region Methoden (Json)

		/// <summary>
		/// Erzeugt die entsprechende DataRepresentation, diese wird für die Json unterstützung benötigt
		/// </summary>
		/// <param name="point">Der Punkt</param>
		/// <returns>Die DataRepresentation</returns>
		internal static Data CreateData(GPoint point)
		{
			// Null maps to null so optional points are left out of the JSON.
			if (point == null)
				return null;
			else
				return new Data() { X = point.X, Y= point.Y };
		}
		/// <summary>
		/// Erzeugt Punktinstanz anhand dieser DataRepresentation
		/// </summary>
		/// <param name="point">Die DataRepresentation um den Punkt zu erzeugen</param>
		/// <returns>Der erzeugte Punkt</returns>
		internal static GPoint FromData(Data point)
        {
			// Null data gives a null point, not ORIGIN.
			if (point == null)
				return null;
			else
				return new GPoint(point.X, point.Y);
        }

		/// <summary>
		/// Gibt den Punkt in der Form `(X,Y)` aus
		/// </summary>
		/// <returns>Den Punkt als String</returns>
		public override string ToString()
        {
			// Numbers are formatted with the current culture, so the decimal separator can differ
			// between machines.
			return string.Format("({0},{1})", this.X, this.Y);
        }
        #endregion

        #region Properties
		/// <summary>
		/// Die X Komponente
		/// </summary>
        public double X { get; }
		/// <summary>
		/// Die Y Komponente
		/// </summary>
		public double Y { get; }
        #endregion

        #region Interne Datenrepresentation
		/// <summary>
		/// Datenrepresentation für die Json unterstüzung
		/// </summary>
		internal class Data
        {
			/// <summary>
			/// Die X Koordinate
			/// </summary>
            public double X { get; set; }
			/// <summary>
			/// Die Y Koordinate
			/// </summary>
            public double Y { get; set; }
        }
        #endregion
    }

}
