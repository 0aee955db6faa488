/*
 * Wraps a client call so that an ApiException it throws carries the request body recorded during
 * that call. A new ClientRequestContext is placed in an AsyncLocal slot before the call, and the
 * catch block reads its RequestContent back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Dalbeno.Ksef.Client.Services
{
    public static class ClientExtensions
    {
        /// <summary>
        /// Calls method on non generated client, catches ApiException, adds request content to it and rethrows
        /// </summary>
        public static async Task<TResult> CaptureRequestInApiException<TClient, TResult>(this TClient client, Func<TClient, Task<TResult>> call)
            where TClient : ClientBase
        {
            try
            {
                // A fresh context per call keeps content from an earlier call from being attached
                // to this call's exception.
                ClientRequestContext.Current = new ClientRequestContext();
                return await call(client);
            }
            catch(ApiException exc)
            {
                exc.Request = ClientRequestContext.Current?.RequestContent;
                // A bare rethrow keeps the original stack trace.
                throw;
            }
        }
    }

    public class ClientRequestContext
    {
        /// <summary>
        /// AsyncLocal values flow into awaited calls but not back out. The call must therefore set
        /// RequestContent on the existing object; assigning a new Current inside it would not be
        /// seen here.
        /// </summary>
        private static AsyncLocal<ClientRequestContext> _current = new AsyncLocal<ClientRequestContext>();

        public static ClientRequestContext Current
        {
            get => _current.Value;
            set => _current.Value = value;
        }

        public string RequestContent { get; set; }
    }
}
