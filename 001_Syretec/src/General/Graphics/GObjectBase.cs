namespace Syretec.General.Graphics
{
	/// <summary>
	/// Basisklasse für alle Objekte einer Grafik
	/// </summary>
	public abstract class GObjectBase
	{
		#region Methoden (Json)

		/// <summary>
		/// Erzeugt ein JsonObject anhand des angebenen Elements
		/// </summary>
		/// <param name="element">Das Element</param>
		/// <returns>Die entsprechende DataRepresentation für die verwendung mit JsonIO</returns>
		internal static ObjectData CreateData(GObjectBase element)
		{
			// A null element is written as a null entry instead of throwing.
			if (element == null)
			{
				return null;
			}
			else if (element is GElementEllipse ellipse)
			{
				// Exactly one property of ObjectData is set, which marks the kind of element for
				// loading.
				return new ObjectData() { Ellipse = GElementEllipse.CreateData(ellipse) };
			}
			else if (element is GElementPath path)
			{
				return new ObjectData() { Path = GElementPath.CreateData(path) };
			}
			else if (element is GElementRectangle rectangle)
			{
				return new ObjectData() { Rectangle = GElementRectangle.CreateData(rectangle) };
			}
			else if(element is GObjectGroup group)
			{
				return new ObjectData() { Group = GObjectGroup.CreateData(group) };
			}
			else
			{
				// Any other subclass cannot be saved, so a new element type needs a branch here
				// and in FromData.
				throw new GraphicalModelException(string.Format("Unbehandelter Elementtype {0}", element.GetType()));
			}
		}
		/// <summary>
		/// Erzeugt eine Elementinstanz anhand der Datarepresentation
		/// </summary>
		/// <param name="data">Die Datarepresentation</param>
		/// <returns>Die erzeugte Elementinstanz (siehe CreateData)</returns>
		internal static GObjectBase FromData(ObjectData data)
		{
			// The checks run in a fixed order; if several properties were set, the first non-null
			// one wins.
			if (data == null)
				return null;
			else if (data.Ellipse !=null)
			{
				return GElementEllipse.FromData(data.Ellipse);
			}
			else if (data.Path!=null)
			{
				return GElementPath.FromData(data.Path);
			}
			else if (data.Rectangle!=null)
			{
				return GElementRectangle.FromData(data.Rectangle);
			}
			else if(data.Group!=null)
			{
				return GObjectGroup.FromData(data.Group);
			}
			else
			{
				// An entry with all properties null, such as an empty JSON object, throws here.
				throw new GraphicalModelException("Unbehandelter type von Elementdata");
			}
		}
		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Datarepresentation für die Json unterstüzung
		/// </summary>
		internal class ObjectData
		{
			/// <summary>
			/// Verweist auf einen Ellipsenobject oder ist null wenn die Representation keine Ellipse ist
			/// </summary>
			public GElementEllipse.Data Ellipse { get; set; } = null;
			/// <summary>
			/// Verweist auf den path object oder ist null wenn die Representation kein Path ist
			/// </summary>
			public GElementPath.Data Path { get; set; } = null;
			/// <summary>
			/// Verweist auf das Rectangle oder ist null wenn die Representation kein Rectangle ist
			/// </summary>
			public GElementRectangle.Data Rectangle { get; set; } = null;
			/// <summary>
			/// Verweist auf den Gruppendata
			/// </summary>
			public GObjectGroup.Data Group { get; set; }
		}

		#endregion
	}
}
