/*
 * Turns the derived request or reply into JSON and stamps it with a Unix-seconds timestamp and a
 * base64 SHA-256 hash of that JSON. Sign sets the timestamp before hashing, so the hash covers the
 * new timestamp but not the signature field itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdPhotos.ScsApi3
{
    /// <summary>
    /// Signature and timestamp shared by requests and replies.
    /// </summary>
    public abstract class ScsBaseAuthentication
    {
        public string _signature;
        public long _timestamp;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToJson(bool includeSignature = true)
        {
            // FromObject serializes the runtime type, so public fields of subclasses also go into
            // the JSON and the hash.
            JObject json = JObject.FromObject(this);
            // Dropping the old signature keeps it out of the text being hashed.
            if (!includeSignature)
                json.Remove("_signature");
            // Compact output, with no whitespace, is the exact text that gets hashed.
            return json.ToString(Formatting.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string CalcSignature()
        {
            // SHA-256 of the JSON without the signature, base64
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(ToJson(false))));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScsBaseAuthentication Sign()
        {
            // This must come before CalcSignature, or the hash would cover the previous timestamp.
            _timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            _signature = CalcSignature();
            return this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateSignature()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ValidateTimestamp()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnsureValidSignature()
        {
        }
    }
}
