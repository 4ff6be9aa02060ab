/*
 * Turns a URL into a dictionary of its query parameters with the values unescaped. It returns a
 * dictionary in every case, empty when the URL is null, empty or invalid.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class DeepLinkingParser {
	
	public DeepLinkingParser() {
	
	}

	public Dictionary<string, string> ParseUrl(string url){
		var deepLinkParams = new Dictionary<string, string>();

		if (!string.IsNullOrEmpty(url)) {
			Uri uri = null;
			try {
				uri = new Uri (url);
			} catch (UriFormatException error) {
				Logger.ErrorCh(
					"DeepLinking", 
					ErrorCode.DEEP_LINKING_ERROR, 
					"Deep link uri was invalid. " + error.Message
				);
			}

			if (uri != null) {
				// The query component excludes the leading '?'. A URL with no query gives an empty
				// string, which splits into one empty item that is rejected below.
				string query = uri.GetComponents(UriComponents.Query,UriFormat.UriEscaped);
				string[] queryParameters = query.Split('&');

				foreach(string queryParameter in queryParameters) {
					// The split happens on every '=', so only items with exactly one '=' are kept.
					// "flag" and "a=b=c" are both skipped with a warning. For "?macro=a%20b&x=1"
					// the result is macro = "a b" and x = "1", with only values unescaped.
					string[] keyValue = queryParameter.Split('=');

					// Check the key value has the right number of items in
					if (keyValue == null) {
						Logger.WarnCh("DeepLinking", "No deep link parameters found for query param '"+queryParameter+"'.");
					} else if (keyValue.Length != 2) {
						Logger.WarnCh("DeepLinking", "Incorrect number of parameters found for query param '"+queryParameter+"'.");
					} else {
						string paramValueUnescaped = Uri.UnescapeDataString(keyValue[1]);
						// The first occurrence of a key wins; later duplicates are logged and
						// dropped.
						if (deepLinkParams.ContainsKey(keyValue[0])) {
							Logger.WarnCh("DeepLinking", "Uri contained duplicate params for '"+keyValue[0]+"'. Duplicates will be ignored.");
						} else {
							deepLinkParams.Add (keyValue[0], paramValueUnescaped);
						}
					}
				}
			}
		} else {
			Logger.WarnCh("DeepLinking", "Couldn't parse deep link as url was null or empty.");
		}
		return deepLinkParams;
	}
}
