using Dalbeno.OAuth2.MicrosoftGraph.Helpers;
using Newtonsoft.Json;
using System;

namespace Dalbeno.OAuth2.MicrosoftGraph
{
	public class Token
	{
		public string AccessToken { get; set; }
		public string RefreshToken { get; set; }
		public string TokenType { get; set; }
		public int ExpiresIn { get; set; }
		public DateTime IssuedUtc { get; set; }

		public bool ShouldRefresh()
		{
			// we expire our tokens 6 mins (360 secs) ealry, to account for clock skew and
			// the duration of the request
			return IssuedUtc.AddSeconds(ExpiresIn - 360) <= DateTimeProvider.Default.UtcNow;
		}

		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}

		public static Token FromJson(string json)
		{
			// Forces IssuedUtc back to UTC kind, so the comparison in ShouldRefresh stays in UTC.
			var token = JsonConvert.DeserializeObject<Token>(json, new JsonSerializerSettings
			{
				DateTimeZoneHandling = DateTimeZoneHandling.Utc
			});

			return token;
		}
	}
}
