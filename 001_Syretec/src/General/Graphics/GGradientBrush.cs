using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Basisklasse für Gadientbrushes
	/// </summary>
	public abstract class GGradientBrush:GBrush
	{
		#region Konstruktor
		/// <summary>
		/// Erzeugt einen neuen GFradientBrush
		/// </summary>
		/// <param name="transform">Die transformation</param>
		/// <param name="mappingMode">Der MappingMode</param>
		/// <param name="stops">Die FarbPunkte</param>
		protected GGradientBrush(GTransform transform,GBrushMappingMode mappingMode, IEnumerable<GGradienStop> stops) 
			:base(transform)
		{
			// The stops are copied into a new list here, so later changes to the caller's sequence
			// do not reach the brush.
			MappingMode = mappingMode ;
			// A null stops sequence throws at this point, because ToList is called on it.
			Stops = stops.ToList() ;
		}

		
        #endregion

		#region Properties
		/// <summary>
		/// Gibt den MappingMode den brush an
		/// </summary>
		public GBrushMappingMode MappingMode { get; }
		/// <summary>
		/// Gibt an welche Farbe an welcher position im Gradienten liegen
		/// </summary>
		public IReadOnlyList<GGradienStop> Stops { get;  }
		#endregion
	}
}
