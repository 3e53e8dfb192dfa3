namespace Syretec.General.Graphics
{
    /// <summary>
    /// Stellt ein viereck im x/y Koordinatensystem dar.
    /// </summary>
    public class GRectangle
    {
        #region Konstruktor
        /// <summary>
        /// Erzeugt ein Rectangle anhand der X der oberen linken Ecke, Y der Lineken oberen ecke, der Breite und der Höhe
        /// </summary>
        /// <param name="x">X Koordinate der linken oberen ecke</param>
        /// <param name="y">Y Koordinate der oberen linken ecke</param>
        /// <param name="width">Die Breite</param>
        /// <param name="height">Die Höhe</param>
        public GRectangle(double x, double y, double width, double height)
        {
            // Negative sizes are not normalized; the rectangle keeps the values exactly as given.
            this.X = x;
            this.Y = y;
            this.Width = width;
            this.Height = height;
        }
        #endregion

        #region Methoden (Json)
        /// <summary>
        /// Erzeugt die entsprechende DataRepresentation, diese wird für die Json unterstützung benötigt
        /// </summary>
        /// <param name="rect">Das Rectangle</param>
        /// <returns>Die DataRepresentation</returns>
        internal static Data CreateData(GRectangle rect)
        {
            // Null maps to null, so an image without a clip writes no Clip key.
            if (rect == null)
                return null;
            else
                return new Data()
                {
                    X = rect.X,
                    Y = rect.Y,
                    Width = rect.Width,
                    Height = rect.Height
                };
        }
        /// <summary>
        /// Erzeugt ein GRectangle anhand dieser DataRepresentation
        /// </summary>
        /// <param name="data">Die DataRepresentation um das Rectangle zu erzeugen</param>
        /// <returns>Das erzeugte Rectangle</returns>
        internal static GRectangle FromData(Data data)
        {
            // A null clip in the data gives a null Clip on the image.
            if (data == null)
                return null;
            else
                return new GRectangle(data.X, data.Y, data.Width, data.Height);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Die X Koordinate der linken oberen Ecke
        /// </summary>
        public double X { get; }
        /// <summary>
        /// Die Y Koordinate der linken oberen Ecke
        /// </summary>
        public double Y { get; }
        /// <summary>
        /// Die Breite des Rechtecks
        /// </summary>
        public double Width { get; }
        /// <summary>
        /// Die Höhe des Rechteckas
        /// </summary>
        public double Height { get; }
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
            public double Width { get; set; }
            /// <summary>
            /// Die Höhe
            /// </summary>
            public double Height { get; set; }
        }
        #endregion
    }
}
