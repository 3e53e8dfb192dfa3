using System.Threading.Tasks;
using System.Collections.Generic;

using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.General.Query {
	/// <summary>
	/// BO-Abfrage für eine Liste vom BO's
	/// </summary>
	public interface IBoListQuery : IBoQuery {
		/// <summary>
		/// Liste aller Bo's holen
		/// </summary>
		/// <param name="evt">Event-Info für Abfrage</param>
		/// <returns>Task auf eine Collection mit Bo's</returns>
		Task<IReadOnlyCollection<IBusinessObject>> LoadAsync (ApplicationEvent evt);
	}
}
