namespace Syretec.General.Communication {
   /// <summary>
   /// Verbindungszustände
   /// </summary>
   public enum ConnectionState {
      /// <summary>
      /// Nicht verbunden
      /// </summary>
      Disconnected = 0,
      /// <summary>
      /// Verbindung wird aufgebaut
      /// </summary>
      Connecting,
      /// <summary>
      /// Verbindung wird nach einem periodischen Timeout wieder aufgebaut
      /// </summary>
      WaitForReconnect,
      /// <summary>
      /// Verbindung ist verbunden
      /// </summary>
      Connected,
      /// <summary>
      /// Verbindung wird abgebaut
      /// </summary>
      Disconnecting
   }
}
