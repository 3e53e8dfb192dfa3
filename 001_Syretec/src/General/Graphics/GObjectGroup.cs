using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
	/// <summary>
	/// Repräsentiert eine Gruppe von Elementen
	/// </summary>
	public sealed class GObjectGroup : GObjectBase
	{
		#region Konstruktor

		/// <summary>
		/// Erzeugt die Gruppe mit den angegebenen Elementen und der entsprechenden Transformationsoperation
		/// </summary>
		/// <param name="elements">Die GruppenElemente</param>
		/// <param name="transform">Die Transformationsoperation</param>
		public GObjectGroup(IEnumerable<GObjectBase> elements, GTransform transform)
		{
			// The elements are copied into a new list; a null sequence throws.
			Elements = elements.ToList();
			Transform = transform;
		}
		#endregion

		#region Methoden (Json)

		/// <summary>
		/// Erzeugt die entsprechende DataRepresentation, diese wird für die Json unterstützung benötigt
		/// </summary>
		/// <param name="group">Die Gruppe</param>
		/// <returns>Die DataRepresentation</returns>
		internal static Data CreateData(GObjectGroup group)
		{
			// Nested groups recurse through GObjectBase.CreateData, so the depth of the JSON
			// follows the depth of the group tree.
			if (group == null)
				return null;
			else
				return new Data()
				{
					Elements = group.Elements.Select(c => GObjectBase.CreateData(c)).ToArray(),
					Transform = GTransform.CreateData(group.Transform),
				};
		}
		/// <summary>
		/// Erzeugt ein GObjectGroup anhand dieser DataRepresentation
		/// </summary>
		/// <param name="data">Die DataRepresentation um die Gruppe zu erzeugen</param>
		/// <returns>Das erzeugte GObjectGroup</returns>
		internal static GObjectGroup FromData(Data data)
		{
			// The element array must be present in the data, because Select on a null array
			// throws.
			if (data == null)
				return null;
			else
				return new GObjectGroup(data.Elements.Select(c => GObjectBase.FromData(c)), GTransform.FromData(data.Transform));
		}
		#endregion

		#region Properties

		/// <summary>
		/// Transformation für die ganze gruppe
		/// </summary>
		public GTransform Transform { get; }
		/// <summary>
		/// Die Enthaltenen elemente
		/// </summary>
		public IReadOnlyList<GObjectBase> Elements { get; }
		#endregion

		#region Interne Datenrepresentation
		/// <summary>
		/// Datenrepresentation für die Json unterstüzung
		/// </summary>
		internal class Data
		{
			/// <summary>
			/// Die Elemente der Gruppe
			/// </summary>
			public GObjectBase.ObjectData[] Elements { get; set; }
			/// <summary>
			/// Die Transformation für die ganze Gruppe
			/// </summary>
			public GTransform.Data Transform { get; set; }
		}
		#endregion
	}
}
