using System;

namespace Syretec.General.Geo {
   /// <summary>
   /// Geo-Tile ImageSource-Create-Info
   /// </summary>
   public interface IGeoTileUriProvider {
      /// <summary>
      /// Bild-URI welcher zu finden ist
      /// </summary>
      Uri GetTileUri (TileCoordInt tile);
   }
}
