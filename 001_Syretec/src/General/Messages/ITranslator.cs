namespace Syretec.General.Messages
{
   /// <summary>
   /// Interface welches einen Key in einen übersetzten Sprach-String übersetzt
   /// </summary>
   public interface ITranslator
   {
      /// <summary>
      /// Returns the translated text for a key.
      /// </summary>
      string Translate(string key);
   }
}
