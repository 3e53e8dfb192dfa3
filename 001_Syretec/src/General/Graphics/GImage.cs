using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Die Grafik als solche, Stellt eine Grafik Dar.
	/// </summary>
	public class GImage
	{
		#region Konstruktor
		/// <summary>
		/// Erzeugt eine Grafik mit dem angegebenen Clip (Ausgabebereich) und den Elementen
		/// </summary>
		/// <param name="clip">Die Clip größe der grafik</param>
		/// <param name="elements">Die Elemente in der Grafik</param>
		public GImage(GRectangle clip, IEnumerable<GObjectBase> elements)
		{
			// The elements are copied once at construction; the image does not follow later
			// changes to the passed sequence, and a null sequence throws.
			Clip = clip;
			Elements = elements.ToList();
		}

        #endregion

        #region Methoden (Json)

		/// <summary>
		/// Erzeugt die entsprechende DataRepresentation für diese Class
		/// </summary>
		/// <param name="image">Das betreffende Bild</param>
		/// <returns>Die DataRepresentation des Bildes</returns>
		internal static Data CreateData(GImage image)
        {
			// Each element goes through GObjectBase.CreateData, so an unknown element type throws
			// GraphicalModelException while saving.
			if (image == null)
				return null ;
			else
				return new Data() 
				{ 
					Clip = GRectangle.CreateData(image.Clip), 
					Elements = image.Elements.Select(c => GObjectBase.CreateData(c)).ToArray() };
        }
		/// <summary>
		/// Erzeugt ein GImageinstanz aus der angegebenen DataInstanz
		/// </summary>
		/// <param name="data">Die DataInstanz</param>
		/// <returns>Die GImageInstanz</returns>
		internal static GImage FromData(Data data)
        {
			// A JSON object without an Elements array leaves data.Elements null, and Select then
			// throws while loading.
			if (data == null)
				return null;
			else
				return new GImage(GRectangle.FromData(data.Clip), data.Elements.Select(c => GObjectBase.FromData(c)));
        }
		/// <summary>
		/// Serialisiert das aktuelle Bild (diese instanz)
		/// </summary>
		/// <param name="ident">Gibt an, ob der erzeugt Json string ineinander verschachtelt/geindented werden soll (lesbarer)</param>
		/// <returns>Der erzeugte Json string falls diese instanz nicht null ist. (siehe CreateData)</returns>
        public string Serialize(bool ident = false)
        {
			// Null values are left out of the written JSON, so absent parts such as a missing clip
			// produce no key at all.
			var d = CreateData(this);
			var o = JsonOpt;
			if (ident)
				o = JsonOptIndent;

			return JsonSerializer.Serialize(d, o);
        }

		/// <summary>
		/// Deserialisiert ein JsonString aus einem Image
		/// </summary>
		/// <param name="jsonString">Der Jsonstring</param>
		/// <returns>Die erzeugte Instanz (siehe FromData)</returns>
		public static GImage Deserialize(string jsonString)
        {
			// A JSON literal null deserializes to null, and FromData then returns null instead of
			// throwing.
			return FromData(JsonSerializer.Deserialize<Data>(jsonString));
        }

		/// <summary>
		/// Die Jsonoptionen für die Json Serializierung
		/// </summary>
		static readonly JsonSerializerOptions JsonOpt = new JsonSerializerOptions()
		{
			DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
		};

		/// <summary>
		/// Das ident Optionenobjekt
		/// </summary>
		static readonly JsonSerializerOptions JsonOptIndent = new JsonSerializerOptions()
		{
			DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
			WriteIndented = true,
		};
        #endregion

        #region Properties
		/// <summary>
		/// Der Clipbereich (Ausgabebereich)
		/// </summary>
		public GRectangle Clip { get; }
		/// <summary>
		/// Die Elemente im Bild
		/// </summary>
        public IReadOnlyList<GObjectBase> Elements { get;}

        #endregion

        #region Interne Datenrepresentation
		/// <summary>
		/// Datenklasse für die Json unterstützung
		/// </summary>
		internal class Data
        {
			/// <summary>
			/// Der Clip an sich
			/// </summary>
			public GRectangle.Data Clip { get; set; }
			/// <summary>
			/// Die elemente
			/// </summary>
            public GObjectBase.ObjectData [] Elements { get; set; }
        }

        #endregion
    }
}
