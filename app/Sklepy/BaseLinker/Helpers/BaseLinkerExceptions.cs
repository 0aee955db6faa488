/*
 * Builds exception messages for failed BaseLinker calls. Each message includes the response's
 * status, error code and error message, plus the request parameters as JSON when they are given.
 */
using System;
using Dalbeno.BaseLinker.Client;
using Newtonsoft.Json;

namespace Sklepy.BaseLinker.Helpers
{
    public static class BaseLinkerExceptions
    {
        public static ApplicationException MethodCallFailed(BaseLinkerResponse response, object parameters = null)
        {
            // The API method name is derived from the response type name. For example,
            // GetInvoicesResponse becomes getInvoices.
            var methodName = response.GetType().Name.Replace("Response", string.Empty);
            methodName = $"{char.ToLower(methodName[0])}{methodName.Substring(1)}";
            if (parameters == null)
            {
                return new ApplicationException($"Method \"{methodName}\" failed with status: \"{response.Status}\", error code: \"{response.ErrorCode}\", error message: \"{response.ErrorMessage}\"");
            }
            else
            {
                // Parameters are serialized whole with Json.NET, so everything in them, including
                // base64 file content, ends up in the message.
                return new ApplicationException($"Method \"{methodName}\" failed with status: \"{response.Status}\", error code: \"{response.ErrorCode}\", error message: \"{response.ErrorMessage}\", parameters: {JsonConvert.SerializeObject(parameters)}");
            }
        }
    }
}
