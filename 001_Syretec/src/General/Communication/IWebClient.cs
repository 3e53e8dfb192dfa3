using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Syretec.General.Communication {
   /// <summary>
   /// Interface für ein Client welches für Kommunikation mit einem Server POST- und Get-Anfragen schicken kann.
   /// </summary>
   public interface IWebClient {

      /// <summary>
      /// Get (Async) an Webclient senden
      /// </summary>
      /// <param name="requestUri"></param>
      /// <returns></returns>
      Task<HttpResponseMessage> GetAsync (Uri requestUri);

      /// <summary>
      /// Get (Async) an Webclient senden mit CancellationToken
      /// </summary>
      /// <param name="requestUri"></param>
      /// <param name="cancellationToken"></param>
      /// <returns></returns>
      Task<HttpResponseMessage> GetAsync (Uri requestUri, CancellationToken cancellationToken);

      /// <summary>
      /// Post (Async) an Webclient senden
      /// </summary>
      /// <param name="requestUri"></param>
      /// <param name="content"></param>
      /// <returns></returns>
      Task<HttpResponseMessage> PostAsync (Uri requestUri, HttpContent content);

      /// <summary>
      /// Post (Async) an Webclient senden
      /// </summary>
      /// <param name="requestUri"></param>
      /// <param name="content"></param>
      /// <returns></returns>
      Task<HttpResponseMessage> PostJsonAsync<TMessage> (Uri requestUri, TMessage content);

      /// <summary>
      /// Get (Async) an Webclient senden mit Response in Byte-Array
      /// </summary>
      /// <param name="requestUri"></param>
      /// <returns></returns>
      Task<Byte[]> GetByteArrayAsync (Uri requestUri);

      /// <summary>
      /// Get (Async) an Webclient senden mit Response in Byte-Array und mit CancellationToken
      /// </summary>
      /// <param name="requestUri"></param>
      /// <param name="cancellationToken"></param>
      /// <returns></returns>
      Task<Byte[]> GetByteArrayAsync (Uri requestUri, CancellationToken cancellationToken);

      /// <summary>
      /// Get (Async) an Webclient senden mit (JSON-)Response in als Json-Struktur
      /// </summary>
      /// <param name="requestUri"></param>
      /// <returns></returns>
      Task<TReturn> GetJsonAsync<TReturn> (Uri requestUri);

      /// <summary>
      /// Post (Async) an Webclient senden
      /// </summary>
      /// <param name="requestUri"></param>
      /// <param name="message"></param>
      /// <returns></returns>
      Task<TReturn> PostJsonAsync<TMessage, TReturn> (Uri requestUri, TMessage message);
   }

}
