using System;

namespace Syretec.General.Graphics
{
    /// <summary>
    /// Generische Matrix
    /// </summary>
    public sealed class GMatrix
    {
		#region Konstruktor

		/// <summary>
		/// Die Einheitsmatrix
		/// </summary>
		public static readonly GMatrix IDENTITY = new GMatrix(1, 0, 0, 1);

		/// <summary>
		/// Erzeugt einen neuen EInheitlichen matrixaufbau
		/// </summary>
		/// <param name="m11">Der m11 Wert</param>
		/// <param name="m12">Der m12 Wert</param>
		/// <param name="m21">Der m21 Wert</param>
		/// <param name="m22">Der m22 Wert</param>
		public GMatrix(double m11, double m12, double m21, double m22)
        {
			// The four values form the 2x2 matrix [[M11, M12], [M21, M22]] with no translation
			// part.
			M11 = m11;
			M12 = m12;
			M21 = m21;
			M22 = m22;
        }

		/// <summary>
		/// Erzeugt eine Skalierungsmatrix
		/// </summary>
		/// <param name="scalex">X Scale werte</param>
		/// <param name="scaley">Y Scale Werte</param>
		/// <returns>Die erzeugt Skalierungsmatrx</returns>
		public static GMatrix FromScale(double scalex, double scaley)
		{
			return new GMatrix(scalex, 0, 0, scaley);
		}

		/// <summary>
		/// Erzeugt die Skew x Matrix (verzerrt auf der X Achse)
		/// </summary>
		/// <param name="angleX">Verzerrung in Grad (-89 - 89)</param>
		/// <returns>Die erzeugt Skew Matrix</returns>
		public static GMatrix FromSkewX(double angleX)
		{
			// Degrees are turned into radians; 45 degrees gives pi/4 and a tangent of 1. Near 90
			// degrees the tangent grows without limit.
			var ag = angleX / 180 * Math.PI;
			return new GMatrix(1, Math.Tan(ag), 0, 1);
		}

		/// <summary>
		/// Erzeugt die Skew Matrix (verzerrt auf der Y Achse)
		/// </summary>
		/// <param name="angleY">Verzerrung in Grad (-89 - 89)</param>
		/// <returns>Die erzeugt Skew Matrix</returns>
		public static GMatrix FromSkewY(double angleY)
        {
			// Same conversion as for the X skew, but the tangent goes into M21, so Y is skewed by
			// X.
			var ag = angleY / 180 * Math.PI;
			return new GMatrix(1, 0, Math.Tan(ag), 1);
		}
		/// <summary>
		/// Erzeugt eine rotierrende matrix
		/// </summary>
		/// <param name="angle">Der grad (-180-180)</param>
		/// <returns>Die erzeugt Matrix</returns>
		public static GMatrix FromRotate(double angle)
        {
			// For 90 degrees cos is 0 and sin is 1, so Apply maps (1,0) to (0,1).
			var radangle = angle / 180 * Math.PI;
			var cos = Math.Cos(radangle);
			var sin = Math.Sin(radangle);
			return new GMatrix(cos, -sin, sin, cos);
        }
		/// <summary>
		/// Kombiniert die beiden angegebenen Matrizen miteinander
		/// </summary>
		/// <param name="matrix1">Die Basismatrix</param>
		/// <param name="matrix2">Die Matrix die auf die Basismatrix transformiert wird</param>
		/// <returns>Die resultante Matrix</returns>
		public static GMatrix Combine(GMatrix matrix1, GMatrix matrix2)
		{
			// Both matrices are checked first so a null throws ArgumentNullException instead of a
			// NullReferenceException.
			if (matrix1 == null)
				throw new ArgumentNullException(nameof(matrix1));
			if (matrix2 == null)
				throw new ArgumentNullException(nameof(matrix2));

			// This is the ordinary product matrix1 * matrix2; the order matters, because Apply
			// with the result works on the point with matrix2 first and matrix1 after.
			return new GMatrix(matrix1.M11 * matrix2.M11 + matrix1.M12 * matrix2.M21,
				matrix1.M11 * matrix2.M12 + matrix1.M12 * matrix2.M22,
				matrix1.M21 * matrix2.M11 + matrix1.M22 * matrix2.M21,
				matrix1.M21 * matrix2.M12 + matrix1.M22 * matrix2.M22);
		}
        #endregion

        #region Methoden
		/// <summary>
		/// Wendet die Aktuelle Matrix auf den angegebenen Punkt an
		/// </summary>
		/// <param name="point">Der Punkt</param>
		/// <returns>Der Punkt, an dem wendung angewendet wurde</returns>
        public GPoint Apply(GPoint point)
        {
			// The point is treated as a column vector; with FromScale(2,3), (1,1) becomes (2,3).
			if (point == null)
				throw new ArgumentNullException(nameof(point));

			return new GPoint(this.M11 * point.X + this.M12 * point.Y, this.M21 * point.X + this.M22 * point.Y);
        }

        #endregion

        #region Methoden (Json)
		/// <summary>
		/// Erzeugt die entsprechende DataRepresentation, diese wird für die Json unterstützung benötigt
		/// </summary>
		/// <param name="matrix">Die Matrix</param>
		/// <returns>Die DataRepresentation</returns>
		internal static Data CreateData(GMatrix matrix)
        {
			// Null maps to null so an optional matrix can be left out of the JSON.
			if (matrix == null)
				return null;
			else
				return new Data() { M11 = matrix.M11, M12 = matrix.M12, M21 = matrix.M21, M22 = matrix.M22 };
        }
		///<summary>
		/// Erzeugt eine <see cref="GMatrix"/> anhand dieser DataRepresentation
		///</summary>
		///<param name="matrix">Die DataRepresentation um die Matrix zu erzeugen</param>
		///<returns>Die erzeugte <see cref="GMatrix"/></returns>
		internal static GMatrix FromData(Data matrix)
        {
			if (matrix == null)
				return null;
			else
				return new GMatrix(matrix.M11, matrix.M12, matrix.M21, matrix.M22);
        }
		#endregion

		#region Properties

		/// <summary>
		/// Der M11 wert
		/// </summary>
		public double M11 { get; }
		/// <summary>
		/// Der M12 wert
		/// </summary>
		public double M12 { get; }
		/// <summary>
		/// Der M21 Wert
		/// </summary>
		public double M21 { get; }
		/// <summary>
		/// Der M22 Wert
		/// </summary>
		public double M22 { get; }

		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Internes Datenobjekt für die Json unterstüzung
		/// </summary>
		internal class Data
        {
			/// <summary>
			/// Der m11 Wert
			/// </summary>
			public double M11 { get; set; }
			/// <summary>
			/// Der m12 wert
			/// </summary>
			public double M12 { get; set; }
			/// <summary>
			/// Der m21 wert
			/// </summary>
			public double M21 { get; set; }
			/// <summary>
			/// Der m22 wert
			/// </summary>
			public double M22 { get; set; }
        }
        #endregion
    }
}
