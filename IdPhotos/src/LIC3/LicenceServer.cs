using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace LIC3
{
    /// <summary>
    /// Client of the licence service: it registers serial numbers, confirms activation codes and
    /// releases licences. Requests are form posts; the answer is "key=value" lines, and a request
    /// is granted only when the answer says "result=OK". No answer counts as a refusal.
    /// </summary>
    internal static class LicenceServer
    {
        /// <summary>
        /// Base address of the licence service (the LicenceServiceUrl setting).
        /// </summary>
        public static string Address = IdPhotos.Properties.Settings.Default.LicenceServiceUrl;

        /// <summary>
        /// Grants only when the reply has a "result" line equal to "OK", compared case-sensitively.
        /// After a network failure, answer is empty.
        /// </summary>
        private static bool ask(string action, NameValueCollection form, out Dictionary<string, string> answer)
        {
            answer = new Dictionary<string, string>();
            try
            {
                using (var client = new WebClient())
                {
                    // The action is resolved relative to Address, so Address needs a trailing
                    // slash. A base ending "/api/" gives "/api/licence/code", but one ending
                    // "/api" gives "/licence/code".
                    byte[] reply = client.UploadValues(new Uri(new Uri(Address), "licence/" + action), form);
                    foreach (string line in Encoding.UTF8.GetString(reply).Split('\n'))
                    {
                        int separator = line.IndexOf('=');
                        // The line is split at its first '=', so values may contain '='. Lines
                        // with no key are skipped, a trailing '\r' is trimmed, and a repeated key
                        // keeps its last value.
                        if (separator > 0)
                            answer[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
            catch (WebException ex)
            {
                // Only network errors are caught here. A malformed or null Address throws out of
                // this method.
                Log.Add(ex.ToString());
                return false;
            }
            return answer.TryGetValue("result", out string result) && result == "OK";
        }

        public static bool RegisterSerial(string serialNumber, string dealerCode)
        {
            return ask("serial", new NameValueCollection { { "serial", serialNumber }, { "dealer", dealerCode } }, out _);
        }

        public static bool RequestLicenceCode(string serialNumber, string dealerCode, out string licenceCode)
        {
            licenceCode = null;
            if (!ask("code", new NameValueCollection { { "serial", serialNumber }, { "dealer", dealerCode } }, out var answer))
                return false;
            // A granted reply with no "licence" line still fails, leaving licenceCode null.
            return answer.TryGetValue("licence", out licenceCode);
        }

        public static bool ConfirmActivation(string licenceCode, string activationCode, out DateTime subscriptionExpirationDate, out ushort subscriptedFeatures)
        {
            subscriptionExpirationDate = DateTime.MinValue;
            subscriptedFeatures = 0;
            if (!ask("activate", new NameValueCollection { { "licence", licenceCode }, { "activation", activationCode } }, out var answer))
                return false;
            // All four steps must succeed. The features value must be a whole number from 0 to
            // 65535, read in the current culture.
            return answer.TryGetValue("expires", out string expires)
                && DateTime.TryParse(expires, CultureInfo.InvariantCulture, DateTimeStyles.None, out subscriptionExpirationDate)
                && answer.TryGetValue("features", out string features)
                && ushort.TryParse(features, out subscriptedFeatures);
        }

        public static bool ReleaseLicence(string serialNumber, ushort installKey, out string uninstallCode)
        {
            uninstallCode = null;
            if (!ask("release", new NameValueCollection { { "serial", serialNumber }, { "install", installKey.ToString(CultureInfo.InvariantCulture) } }, out var answer))
                return false;
            return answer.TryGetValue("uninstall", out uninstallCode);
        }

        public static bool Report(string data)
        {
            return ask("report", new NameValueCollection { { "data", data } }, out _);
        }
    }
}
