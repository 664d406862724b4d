using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using ValriNex.Caching;

namespace CacheExample
{
    /// <summary>
    /// Caches each certificate file named on the command line under its path, then reads every
    /// path back from the cache.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string path in args)
            {
                if (File.Exists(path))
                {
                    X509Certificate2 certificate = X509CertificateLoader.LoadCertificateFromFile(path);
                    GaltaNorCertificatesCache.AddToCache(path, Convert.ToBase64String(certificate.RawData));
                    GaltaNorCertificatesCache.AddToCacheX509(path, certificate);
                }
            }
            foreach (string path in args)
            {
                X509Certificate2 cached = GaltaNorCertificatesCache.GetFromCacheX509(path);
                string subject = cached == null ? "not cached" : cached.Subject;
                Console.WriteLine($"{path}: {subject}, base64 length {GaltaNorCertificatesCache.GetFromCache(path).Length}");
            }
        }
    }
}
