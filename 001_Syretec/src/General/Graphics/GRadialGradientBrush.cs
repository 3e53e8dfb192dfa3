using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Der Gradienbrush der einen Radialen Farbverlauf definiert
	/// </summary>
	public sealed class GRadialGradientBrush : GGradientBrush
	{
		#region Konstruktor
		/// <summary>
		/// Erstellt einen neuen Radialen Gradientbrush
		/// </summary>
		/// <param name="transform">Die Transformationsoperation</param>
		/// <param name="mappingMode">Der Bereich für den angewendet wird</param>
		/// <param name="center">Das Zentrum des Brushes</param>
		/// <param name="radiusX">Der X Radius des Brushes (elipsenform large und small größe)</param>
		/// <param name="radiusY">Der Y Radius des Elipsenradius</param>
		/// <param name="stops">Die Position der farbenpunkte</param>
		public GRadialGradientBrush(GTransform transform, GBrushMappingMode mappingMode, GPoint center, double radiusX, double radiusY, IEnumerable<GGradienStop> stops) 
			:base(transform, mappingMode, stops)
		{
			// The center and the radii are stored without checks; zero or negative radii are kept.
			Center = center;
			RadiusX = radiusX;
			RadiusY = radiusY;
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Erzeugt eine Serialisierbares Internes Objekt
		/// </summary>
		/// <param name="brush">Der Brush</param>
		/// <returns>Die Datarepresentation für diese instanz oder null wenn der angegebene null ist</returns>
		internal static Data CreateData(GRadialGradientBrush brush)
		{
			// Center, radii, mapping mode, transform and stops are all written, matching the
			// layout of the linear brush.
			if (brush == null)
				return null;
			else
				return new Data() { Center = GPoint.CreateData(brush.Center), RadiusX=brush.RadiusX, RadiusY=brush.RadiusY, MappingMode = brush.MappingMode, Transform = GTransform.CreateData(brush.Transform), Stops = brush.Stops.Select(c => GGradienStop.CreateData(c)).ToArray() };
		}

		/// <summary>
		/// Erzeugt eine Instanz anhand der Serialisierbaren Datainstanz
		/// </summary>
		/// <param name="data">Die Datainstanz</param>
		/// <returns>Der Erzeugte Brush oder null wenn data null ist</returns>
		internal static GRadialGradientBrush FromData(Data data)
		{
			// Stops must be present in the data, since Select on a null array throws.
			if (data == null)
				return null;
			else
				return new GRadialGradientBrush(GTransform.FromData(data.Transform), data.MappingMode, GPoint.FromData(data.Center),data.RadiusX,data.RadiusY, data.Stops.Select(c => GGradienStop.FromData(c)));
		}
		#endregion

		#region Properties
		/// <summary>
		/// Das Zentrum
		/// </summary>
		public GPoint Center { get;}

		/// <summary>
		/// Der X Radius
		/// </summary>
		public double RadiusX { get; }
		/// <summary>
		/// Der Y Radius
		/// </summary>
		public double RadiusY { get; }
		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Internes Datenobjekt für die Json unterstüzung
		/// </summary>
		internal class Data
		{
			/// <summary>
			/// Das Zentrum
			/// </summary>
			public GPoint.Data Center { get; set; }

			/// <summary>
			/// Der x Radius
			/// </summary>
			public double RadiusX { get; set; }
			/// <summary>
			/// Der y Radius
			/// </summary>
			public double RadiusY { get; set; }
			/// <summary>
			/// Brush Mapping mode
			/// </summary>
			public GBrushMappingMode MappingMode { get; set; }
			/// <summary>
			/// Der Brush transform
			/// </summary>
			public GTransform.Data Transform { get; set; }
			/// <summary>
			/// Die farbpunkte
			/// </summary>
			public GGradienStop.Data[] Stops { get; set; }
		}
        #endregion
    }
}
