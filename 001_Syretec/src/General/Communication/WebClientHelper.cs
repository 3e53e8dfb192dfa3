/*
 * Turns an HTTP response into either a JSON-deserialized object or raw bytes. Both methods reject
 * a null message and throw on a non-success status before reading the body, so callers see only
 * the content of successful responses.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Standardfunktionen für den Webclient.
    /// </summary>
    public static class WebClientHelper
    {
        public static async Task<TReturn> ParseJsonResponse<TReturn>(HttpResponseMessage message)
        {
            if( message == null )
            {
                throw new ArgumentNullException( "message" );
            }

            // Verifiziert, dass die Anfrage Erfolg hatte
            message.EnsureSuccessStatusCode();

            // Deserialize
            DataContractJsonSerializer serializer = new DataContractJsonSerializer( typeof( TReturn ) );
            // DataContractJsonSerializer reads the whole content stream as TReturn;
            // ConfigureAwait(true) resumes on the captured context.
            return ( TReturn )serializer.ReadObject( await message.Content.ReadAsStreamAsync().ConfigureAwait( true ) );
        }

        public static async Task<byte[]> ParseByteArrayRepsonse(HttpResponseMessage message)
        {
            if( message == null )
            {
                throw new ArgumentNullException( "message" );
            }

            // Verifiziert, dass die Anfrage Erfolg hatte
            message.EnsureSuccessStatusCode();

            // The whole body is buffered into one array.
            return await message.Content.ReadAsByteArrayAsync().ConfigureAwait( true );
        }
    }
}
