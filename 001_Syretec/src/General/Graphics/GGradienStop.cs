namespace Syretec.General.Graphics
{
	/// <summary>
	/// Repräsentiert einen Farbpunkt innerhalb von Gradient brushes
	/// </summary>
	public sealed class GGradienStop
	{
		#region Konstruktor
		/// <summary>
		/// Erzeugt einen neuen Farbpunkt
		/// </summary>
		/// <param name="offset">Gibt die unsprungsposition an (0-1)</param>
		/// <param name="color">Die Farbe die an Punkt darstellen soll</param>
		public GGradienStop(double offset, GColor color)
		{
			// Offset is not checked against the range 0 to 1; any double is kept.
			Offset = offset;
			Color = color;
		}

        #endregion

        #region Methoden (Json)

		/// <summary>
		/// Erzeugt die Datenrepresentation für den angegebenen Punkt
		/// </summary>
		/// <param name="stop">Der betreffende Farbpunkt</param>
		/// <returns>Die DataRepresentation für den angegebenen Punkt oder null wenns der übergebene null ist</returns>
		internal static Data CreateData(GGradienStop stop)
        {
			// A null stop becomes a null entry, so a stop array may hold nulls after the round
			// trip.
			if (stop == null)
				return null;
			else
				return new Data()
				{
					Offset = stop.Offset,
					Color = GColor.CreateData(stop.Color),
				};
        }
		/// <summary>
		/// Erzeugt einen GGradientStop anhand der angegebenen DataRepresentation
		/// </summary>
		/// <param name="data">Die DataRepresentation für den Punkt</param>
		/// <returns>Der erzeugte Farbpunkt oder null wenn der Übergebene null ist</returns>
		internal static GGradienStop FromData(Data data)
        {
			// The color is rebuilt through GColor.FromData, so a stop without a color keeps a null
			// Color.
			if (data == null)
				return null;
			else
				return new GGradienStop(data.Offset, GColor.FromData(data.Color));
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gibt denn Sprungpunkt an (0-1)
		/// </summary>
        public double Offset { get; }
		/// <summary>
		/// Gibt die Farbe an der an diesem Farbpunkt angezeigt wird
		/// </summary>
        public GColor Color { get; }

        #endregion

        #region Interne Datenrepresentation

		/// <summary>
		/// DataRepresentation für die Json unterstüzung
		/// </summary>
		internal class Data
        {
			/// <summary>
			/// Der Offset
			/// </summary>
            public double Offset { get; set; }
			/// <summary>
			/// Die Farbe an diesen Punkt
			/// </summary>
            public GColor.Data Color { get; set; }
        }

        #endregion
    }
}
