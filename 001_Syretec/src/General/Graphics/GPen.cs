namespace Syretec.General.Graphics
{
	/// <summary>
	/// Ein Pen ist ein Zeichenwerkzeug um Linien zu ziehen
	/// </summary>
	public sealed class GPen
	{
        #region Konstruktor

		/// <summary>
		/// Erstellt einen neuen Pen
		/// </summary>
		/// <param name="brush">Das Brush object welches für die Linie verwendet werden soll</param>
		/// <param name="width">Die Breite (Strichstärke der Linie</param>
		/// <param name="lineCap">Der Linienabschluss</param>
		/// <param name="lineJoin">Der Winkel im Abschluss</param>
		/// <param name="miterLimit">Falls linejoin miter verwendet wird, gibt es Maximale Linienlänge für diese</param>
		/// <param name="dashStyle">Linienart der Linie</param>
		public GPen(GBrush brush, double width, GPenLineCap lineCap, GPenLineJoin lineJoin, double miterLimit, GDashStyle dashStyle)
		{
			// No value is checked; width and miter limit are stored as given.
			Brush = brush;
			Width = width;
			LineCap = lineCap;
			LineJoin = lineJoin;
			MiterLimit = miterLimit;
			DashStyle = dashStyle;
		}
		#endregion

		#region Methoden (Json)

		/// <summary>
		/// Konvertiert den angegebenen Pen in seine Datarepresentation
		/// </summary>
		/// <param name="pen">Der pen</param>
		/// <returns>Die erzeugte datarepresentation oder null wenn der angebene parameter null ist</returns>
		internal static Data CreateData(GPen pen)
		{
			// The brush and dash style are converted through their own CreateData methods; enum
			// values are copied directly.
			if (pen == null)
				return null;
			else
				return new Data() 
				{ 
					Brush = GBrush.CreateData(pen.Brush), 
					Width = pen.Width, 
					LineCap = pen.LineCap, 
					LineJoin=pen.LineJoin, 
					MiterLimit = pen.MiterLimit, 
					DashStyle=GDashStyle.CreateData(pen.DashStyle),
				};
		}
		/// <summary>
		/// Erzeugt eine GPen instanz anhand des Angegebenen Datarepresentation objects
		/// </summary>
		/// <param name="data">Die Datarepresentation</param>
		/// <returns>Das erzeugte objekt oder null wenn data null ist</returns>
		internal static GPen FromData(Data data)
		{
			// A missing brush or dash style in the data results in null properties on the new pen.
			if (data == null)
				return null;
			else
				return new GPen(GBrush.FromData(data.Brush),data.Width, data.LineCap, data.LineJoin,data.MiterLimit,GDashStyle.FromData(data.DashStyle));
		}
		#endregion

		#region Properties

		/// <summary>
		/// Das Brushobjekt, das für die Zeichnung benötigt wird
		/// </summary>
		public GBrush Brush { get; }
		/// <summary>
		/// Die Strichstärke der Linie
		/// </summary>
		public double Width { get; }
		/// <summary>
		/// Der Linienabschluss
		/// </summary>
		public GPenLineCap LineCap { get; }
		/// <summary>
		/// Wie wird die Verbindung des endliniensegments mit dem nächsten gehandhabt
		/// </summary>
		public GPenLineJoin LineJoin { get; }
		/// <summary>
		/// Für den Ineinanderlaufenden Linienwinkel (falls gesetzt), wie weit ragt die Spitze rein?
		/// In einem rechten Winkel ragt der Abschluss verdoppeltr MiterLimit hinaus.
		/// je näher der Abschlusswinkel an 0 geht desto weiter ragt der Rand nach außen (theoretisch unendlich
		/// am Limit ist die Linieform ident mit der LineJoin.Bevel
		/// </summary>
		public double MiterLimit { get; }
		/// <summary>
		/// Gestrichelte Linien
		/// </summary>
		public GDashStyle DashStyle { get; }
		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Datenobject für die Json unterstüzung
		/// </summary>
		internal class Data
		{
			/// <summary>
			/// Der Brush der Linie
			/// </summary>
			public GBrush.BrushData Brush { get; set; }
			/// <summary>
			/// Die Breite der Linie
			/// </summary>
			public double Width { get; set; }
			/// <summary>
			/// Der Linienabschluss
			/// </summary>
			public GPenLineCap LineCap { get; set; }
			/// <summary>
			/// Die Verbindung der Liniensegmente
			/// </summary>
			public GPenLineJoin LineJoin { get; set; }
			/// <summary>
			/// Das Limit für <see cref="GPenLineJoin.MITER"/>
			/// </summary>
			public double MiterLimit { get; set; }
			/// <summary>
			/// Die Gestrichelungsart
			/// </summary>
			public GDashStyle.Data DashStyle { get; set; }
		}
		#endregion
	}
}
