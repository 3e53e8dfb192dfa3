/*
 * Event data carrying a completion percentage as a double, with no range check; ToString prints
 * the runtime type name and the value in invariant culture.
 */
using System;
using System.Globalization;

namespace Syretec.General.Events
{
	public class ProgressEventArgs: EventArgs
	{
		private readonly double percentDone;

		#region Constructor

		public ProgressEventArgs(double percentDone)
			: base()
		{
			this.percentDone = percentDone;
		}

		#endregion

		#region Public

		public double PercentDone
		{
			get { return percentDone; }
		}

		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{0}({1})", GetType().Name, percentDone);
		}
		#endregion
	}
}
