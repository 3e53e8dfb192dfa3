/*
 * Holds a 2D affine transform as a matrix plus a translation offset, with factories for pure
 * translation, scale and skew, and composition of two transforms. Conversion to and from the
 * nested Data object supports serialization. Both properties are get-only and set only by the
 * constructor.
 */
using System;
using Syretec.General.Exceptions;

namespace Syretec.General.Graphics
{
	public sealed class GTransform
	{
		public GTransform(GMatrix matrix, GPoint offset)
		{
			this.Matrix = matrix;
			this.Offset = offset;
		}

		public static GTransform FromTranslation(GPoint p)
		{
			return new GTransform(GMatrix.IDENTITY, p);
		}

		public static GTransform FromScale(double scalex, double scaley)
		{
			return new GTransform(GMatrix.FromScale(scalex, scaley), GPoint.ORIGIN);
		}

		public static GTransform FromSkewX(double angleX)
		{
			return new GTransform(GMatrix.FromSkewX(angleX), GPoint.ORIGIN);
		}

		public static GTransform FromSkewY(double angleY)
		{
			return new GTransform(GMatrix.FromSkewY(angleY), GPoint.ORIGIN);
		}

		public static GTransform Combine(GTransform transform1, GTransform transform2)
		{
			if (transform1 == null)
			{
				throw new ArgumentNullException("transform1");
			}
			if (transform2 == null)
			{
				throw new ArgumentNullException("transform2");
			}

			// The new offset is transform1.Offset plus transform2.Offset mapped through
			// transform1.Matrix, the translation of applying transform2 first and then transform1.
			return new GTransform(GMatrix.Combine(transform1.Matrix, transform2.Matrix), GPoint.Add(transform1.Offset, transform1.Matrix.Apply(transform2.Offset)));
		}

		#region Serialization
		internal class Data
		{
			public GPoint.Data Offset { get; set; }
			public GMatrix.Data Matrix { get; set; }
		}

		/// <summary>
		/// Null maps to null in both directions, so an absent transform survives a round trip.
		/// </summary>
		internal static Data CreateData(GTransform transform)
		{
			if (transform == null) { return null; }
			return new Data()
			{
				Matrix = GMatrix.CreateData(transform.Matrix),
				Offset = GPoint.CreateData(transform.Offset)
			};
		}

		internal static GTransform FromData(Data data)
		{
			if (data == null) { return null; }
			return new GTransform(GMatrix.FromData(data.Matrix), GPoint.FromData(data.Offset));
		}
		#endregion

		public GPoint Offset { get; }
		public GMatrix Matrix { get; }
	}
}
