/*
 * Keeps two static in-memory dictionaries for the life of the process: one maps a certificate
 * string to a base64 certificate string, the other maps a key to an X509Certificate2. Lookups
 * return an empty string or null on a miss, and additions overwrite any existing entry, so the
 * last write for a key wins.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace ValriNex.Caching
{
    public static class GaltaNorCertificatesCache
    {
        private static readonly Dictionary<string, string> _cache;
        private static readonly Dictionary<string, X509Certificate2> _cacheX509;
        static GaltaNorCertificatesCache()
        {
            _cache = new Dictionary<string, string>();
            _cacheX509 = new Dictionary<string, X509Certificate2>();
        }
        public static string GetFromCache(string privateCertificateString)
        {
            // A null key makes the dictionary throw ArgumentNullException.
            if (_cache.ContainsKey(privateCertificateString))
            {
                return _cache[privateCertificateString];
            }
            // A miss gives string.Empty, which looks the same as a cached empty string.
            return string.Empty;
        }
        public static void AddToCache(string privateCertificateString, string base64StrCert)
        {
            if (!_cache.ContainsKey(privateCertificateString))
            {
                _cache.Add(privateCertificateString, base64StrCert);
                return;
            }
            _cache[privateCertificateString] = base64StrCert;
        }
        public static X509Certificate2 GetFromCacheX509(string key)
        {
            if (_cacheX509.ContainsKey(key))
            {
                return _cacheX509[key];
            }
            return null;
        }
        public static void AddToCacheX509(string key, X509Certificate2 cert)
        {
            if (!_cacheX509.ContainsKey(key))
            {
                _cacheX509.Add(key, cert);
                return;
            }
            _cacheX509[key] = cert;
        }
    }
}
