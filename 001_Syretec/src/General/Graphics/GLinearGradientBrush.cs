using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Der Linear gradientbrush der einen Farbverlauf von einem Punkt auf den anderen ausdrückt
	/// </summary>
	public sealed class GLinearGradientBrush : GGradientBrush
	{
		#region Konstruktor

		/// <summary>
		/// Erstellt einen Linearen Farbverlauf von Farbe 1 auf die endFarbe
		/// </summary>
		/// <param name="transform">Die transform operation des Brushes</param>
		/// <param name="mappingMode">Der Mapping Modus vom Brush</param>
		/// <param name="startPint">Der Startpunkt</param>
		/// <param name="endPoint">Der EndPunkt</param>
		/// <param name="stops">Die Farbpunkte auf der Linie</param>
		public GLinearGradientBrush(GTransform transform,GBrushMappingMode mappingMode, GPoint startPint, GPoint endPoint, IEnumerable<GGradienStop> stops) 
			: base(transform,mappingMode, stops)
		{
			// Start and end points are stored without checks; equal points are kept as given.
			StartPoint = startPint;
			EndPoint = endPoint;
		}
		#endregion

		#region Methoden


		/// <summary>
		/// Erzeugt eine Serialisierbares Internes Objekt
		/// </summary>
		/// <param name="brush">Der Brush</param>
		/// <returns>Die Datarepresentation für diese instanz oder null wenn der angegebene null ist</returns>
		internal static Data CreateData(GLinearGradientBrush brush)
		{
			// The brush transform and every stop are converted; null stops become null entries in
			// the array.
			if (brush == null)
				return null;
			else
				return new Data() { StartPoint = GPoint.CreateData(brush.StartPoint), EndPoint = GPoint.CreateData(brush.EndPoint), MappingMode= brush.MappingMode, Transform = GTransform.CreateData(brush.Transform), Stops = brush.Stops.Select(c => GGradienStop.CreateData(c)).ToArray() };
		}

		/// <summary>
		/// Erzeugt eine Instanz anhand der Serialisierbaren Datainstanz
		/// </summary>
		/// <param name="data">Die Datainstanz</param>
		/// <returns>Der Erzeugte Brush oder null wenn data null ist</returns>
		internal static GLinearGradientBrush FromData(Data data)
		{
			// Stops must be present in the data, since Select on a null array throws.
			if (data == null)
				return null;
			else
				return new GLinearGradientBrush(GTransform.FromData(data.Transform), data.MappingMode, GPoint.FromData(data.StartPoint), GPoint.FromData(data.EndPoint), data.Stops.Select(c => GGradienStop.FromData(c)));
		}
		#endregion

		#region Properties
		/// <summary>
		/// Der Startpunkt
		/// </summary>
		public GPoint StartPoint { get; }
		/// <summary>
		/// Der Enpunkt
		/// </summary>
		public GPoint EndPoint { get; }
		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Internes Datenobjekt für die Json unterstüzung
		/// </summary>
		internal class Data
		{
			/// <summary>
			/// Der Startpunkt
			/// </summary>
			public GPoint.Data StartPoint { get; set; }
			/// <summary>
			/// Der Endpunkt
			/// </summary>
			public GPoint.Data EndPoint { get; set; }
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
			public GGradienStop.Data [] Stops { get; set; }
		}

		#endregion
	}
}
