using System;

namespace Syretec.General.Events {
   /// <summary>
   /// Fortschritts-Melder
   /// </summary>
   public interface IProgressReporter {
      /// <summary>
      /// Fortschritt geändert
      /// </summary>
      event EventHandler<ProgressEventArgs> ProgressChanged;
   }
}
