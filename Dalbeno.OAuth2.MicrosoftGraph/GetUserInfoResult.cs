/*
 * Holds the outcome of a user-info request: the user details with IsOk true, or an error message
 * and exception with IsOk false.
 */
using Newtonsoft.Json;
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class GetUserInfoResult
	{
		public string ErrorMessage { get; private set; }
		public Exception Exception { get; private set; }
		public UserInfo UserInfo { get; private set; }
		public bool IsOk { get; private set; }

		internal GetUserInfoResult(UserInfo userInfo)
		{
			UserInfo = userInfo;
			IsOk = true;
		}

		internal GetUserInfoResult(string errorMessage, Exception exception)
		{
			ErrorMessage = errorMessage;
			Exception = exception;
			IsOk = false;
		}
	}
}
