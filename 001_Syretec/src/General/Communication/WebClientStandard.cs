using Syretec.Composition;
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Schnittstelle für Anfragen an einen Webserver.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class WebClientStandard
        : IWebClient
    {
        #region "fields"

        /// <summary>
        /// Reserves memory needed for sending and receiving and handles all transfer issues.
        /// </summary>
        private readonly HttpClient client;

        #endregion

        #region "constructor"

        /// <summary>
        /// Erstellt ein neues WebClient Objekt.
        /// </summary>
        public WebClientStandard()
        {
            // One HttpClient per instance. Because the class is registered as a singleton, that
            // connection pool is shared by all callers.
            client = new HttpClient();
        }

        #endregion

        #region "interface methods"

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
            {
                throw new ArgumentNullException("c");
            }

            // Singleton registration means every IWebClient consumer uses the same instance.
            c.RegisterSingletonWithInterface<IWebClient, WebClientStandard>();
        }

        public async Task<HttpResponseMessage> GetAsync(Uri requestUri)
        {
            return await client.GetAsync( requestUri ).ConfigureAwait( true );
        }

        public async Task<HttpResponseMessage> GetAsync(Uri requestUri, CancellationToken cancellationToken)
        {
            return await client.GetAsync( requestUri, cancellationToken ).ConfigureAwait( true );
        }

        public async Task<HttpResponseMessage> PostAsync(Uri requestUri, HttpContent content)
        {
            return await client.PostAsync( requestUri, content ).ConfigureAwait( true );
        }

        public async Task<HttpResponseMessage> PostJsonAsync<TMessage>(Uri requestUri, TMessage content)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer( typeof( TMessage ) );

            string ss;
            using( MemoryStream memStream = new MemoryStream() )
            {
                // The stream is rewound so the reader starts at the beginning of the serialized
                // JSON.
                serializer.WriteObject( memStream, content );
                memStream.Position = 0;
                using( StreamReader reader = new StreamReader( memStream, Encoding.UTF8 ) )
                {
                    ss = await reader.ReadToEndAsync().ConfigureAwait( true );
                }
            }

            // Serialize the message into a JSON string manually, as we dont got the hands on HttpJsonContent class
            using( HttpContent c = new StringContent( ss, Encoding.UTF8, "application/json" ) )
            {
                // The using block disposes the content only after the awaited send has finished.
                return await PostAsync( requestUri, c ).ConfigureAwait( true );
            }
        }

        /// <summary>
        /// Itempart of GetAsync. Returns the response content as byte array.
        /// </summary>
        /// <param name="requestUri">Uri to fetch from.</param>
        /// <returns>Byte[] result.</returns>
        public async Task<byte[]> GetByteArrayAsync(Uri requestUri)
        {
            // Status errors surface from the helper as exceptions, not as an empty array.
            return await WebClientHelper.ParseByteArrayRepsonse( await this.GetAsync( requestUri ).ConfigureAwait( true ) ).ConfigureAwait( true );
        }

        /// <summary>
        /// Itempart of GetAsync. Returns the response content as byte array.
        /// </summary>
        /// <param name="requestUri">Uri to fetch from.</param>
        /// <returns>Byte[] result.</returns>
        public async Task<byte[]> GetByteArrayAsync(Uri requestUri, CancellationToken cancellationToken)
        {
            return await WebClientHelper.ParseByteArrayRepsonse( await this.GetAsync( requestUri, cancellationToken ).ConfigureAwait( true ) ).ConfigureAwait( true );
        }

        public async Task<TReturn> GetJsonAsync<TReturn>(Uri requestUri)
        {
            return await WebClientHelper.ParseJsonResponse<TReturn>(await this.GetAsync(requestUri).ConfigureAwait(true)).ConfigureAwait(true);
        }

        /// <summary>
        /// Posts the message as JSON and parses the JSON reply; a non-success status throws.
        /// </summary>
        public async Task<TReturn> PostJsonAsync<TMessage, TReturn>(Uri requestUri, TMessage message)
        {
            return await WebClientHelper.ParseJsonResponse<TReturn>( await this.PostJsonAsync( requestUri, message ).ConfigureAwait( true ) ).ConfigureAwait( true );
        }

        #endregion
    }
}
