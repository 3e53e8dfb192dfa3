namespace Syretec.General.Graphics
{
	/// <summary>
	/// Stellt eine Immer gleichfarbene fläche dar
	/// </summary>
	public sealed class GSolidColorBrush:GBrush
	{
		#region Konstruktor
		/// <summary>
		/// Erstellt einen neuen Solidbrush
		/// </summary>
		/// <param name="color">Die Farbe des Pinsels</param>
		public GSolidColorBrush(GColor color):base(null)
		{
			// The transform is always null for this brush, since the constructor passes null to
			// the base.
			Color = color;
		}
        #endregion

        #region Methoden (Json)
		/// <summary>
		/// Erzeugt die entsprechende DataRepresentation, diese wird für die Json unterstützung benötigt
		/// </summary>
		/// <param name="brush">Der Brush</param>
		/// <returns>Die DataRepresentation</returns>
		internal static GColor.Data CreateData(GSolidColorBrush brush)
		{
			// Only the color is written; a null brush throws here, unlike the other CreateData
			// methods.
			return GColor.CreateData(brush.Color);
		}
		///<summary>
		/// Erzeugt ein <see cref="GSolidColorBrush"/> anhand dieser DataRepresentation
		///</summary>
		///<param name="data">Die DataRepresentation um den Brush zu erzeugen</param>
		///<returns>Der erzeugte <see cref="GSolidColorBrush"/></returns>
		internal static GSolidColorBrush FromData(GColor.Data data)
		{
			// A null color data gives no brush at all, not a brush with a null color.
			if (data == null)
				return null;
			else
				return new GSolidColorBrush(GColor.FromData(data));
		}
        #endregion

        #region Properties
		/// <summary>
		/// Die Farbe des Brushes
		/// </summary>
		public GColor Color { get; }

        #endregion
    }
}
