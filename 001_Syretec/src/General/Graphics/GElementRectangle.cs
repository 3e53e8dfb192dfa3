namespace Syretec.General.Graphics
{
	/// <summary>
	/// Repräsentiert einen Graphikelement, das aus einem Rectangle besteht
	/// </summary>
	public sealed class GElementRectangle : GElementBase
	{
		#region Konstruktor

		/// <summary>
		/// Erzeugt vom Typ element mit der gegebenen angaben
		/// </summary>
		/// <param name="x">Die X Komponente des linken oberen Punktes</param>
		/// <param name="y">Die Y Komponente des linken oberen Punktes</param>
		/// <param name="width">Die Breite</param>
		/// <param name="height">Die Höhe</param>
		/// <param name="pen">Der pen um das Recktan zu zeichnen</param>
		/// <param name="fill">Der Brush um das Rectangle zu füllen</param>
		public GElementRectangle(double x, double y, double width, double height, GPen pen, GBrush fill)
			: base(pen, fill)
		{
			// The values are stored as given; a negative width or height is kept unchanged.
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}
        #endregion

        #region Methoden (Json)
		/// <summary>
		/// Erzeugt die entsprechende DataRepresention, diese wird für die Json unterstützung benötigt
		/// </summary>
		/// <param name="rectangle">Das Rectangle anhand dem erzeugt werden soll</param>
		/// <returns>Die DataRepresentation</returns>
        internal static Data CreateData(GElementRectangle rectangle)
        {
			// Null maps to null so an element without a rectangle can still be serialized.
			if (rectangle == null)
				return null;
			else
				return new Data()
				{
					X = rectangle.X,
					Y = rectangle.Y,
					Width = rectangle.Width,
					Height = rectangle.Height,
					Pen = GPen.CreateData(rectangle.Pen),
					Fill = GBrush.CreateData(rectangle.Fill),
				};
        }
		/// <summary>
		/// Erzeugt ein GElementRectangle anhand dieser DataRepresentation
		/// </summary>
		/// <param name="data">Die DataRepresentation um das Rectangle zu erzeugen</param>
		/// <returns>Das erzeugte Rectangle</returns>
		internal static GElementRectangle FromData(Data data)
        {
			// Pen and Fill are rebuilt through their own FromData, so a missing pen or fill comes
			// back as null rather than failing.
			if (data == null)
				return null;
			else
				return new GElementRectangle(data.X, data.Y, data.Width, data.Height, GPen.FromData(data.Pen), GBrush.FromData(data.Fill));
        }
        #endregion

        #region Properties

		/// <summary>
		/// Die X Koordinate des linken oberen Punktes
		/// </summary>
        public double X { get; }
		/// <summary>
		/// Die Y Koordinate des linken oberen Punktes
		/// </summary>
		public double Y { get;}
		/// <summary>
		/// Die Breite
		/// </summary>
		public double Width { get;}
		/// <summary>
		/// Die Höhe
		/// </summary>
		public double Height { get;}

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
			/// Die Y Koordiante
			/// </summary>
            public double Y { get; set; }
			/// <summary>
			/// Die Breite
			/// </summary>
            public double Width { get; set;}
			/// <summary>
			/// Die Höhe
			/// </summary>
            public double Height { get; set;}
			/// <summary>
			/// Der Pen
			/// </summary>
			public GPen.Data Pen { get; set; }
			/// <summary>
			/// Der Brush
			/// </summary>
            public GBrush.BrushData Fill { get; set;}
        }
        #endregion
    }
}
