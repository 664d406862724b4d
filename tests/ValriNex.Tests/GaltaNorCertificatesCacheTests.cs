/*
 * Tests check the two stores of the static GaltaNorCertificatesCache, one holding strings and one
 * holding certificates, each read back by key. Both tests share that static state, so each test
 * uses its own key to stay independent of the other and of test order.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ValriNex.Caching;
using Xunit;

namespace ValriNex.Tests
{
    public class GaltaNorCertificatesCacheTests
    {
        /// <summary>
        /// Builds a separate self-signed certificate for each subject, valid for one day from now,
        /// so two calls give two different instances.
        /// </summary>
        private static X509Certificate2 CreateCertificate(string subject)
        {
            using (RSA rsa = RSA.Create(2048))
            {
                CertificateRequest request = new CertificateRequest(subject, rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                return request.CreateSelfSigned(DateTimeOffset.UtcNow, DateTimeOffset.UtcNow.AddDays(1));
            }
        }

        [Fact]
        public void StringCacheMissesThenLastWriteWins()
        {
            // A miss on the string store gives an empty string, not null.
            Assert.Equal(string.Empty, GaltaNorCertificatesCache.GetFromCache("string-key"));
            GaltaNorCertificatesCache.AddToCache("string-key", "first");
            GaltaNorCertificatesCache.AddToCache("string-key", "second");
            Assert.Equal("second", GaltaNorCertificatesCache.GetFromCache("string-key"));
        }

        [Fact]
        public void X509CacheMissesThenLastWriteWins()
        {
            X509Certificate2 first = CreateCertificate("CN=first");
            X509Certificate2 second = CreateCertificate("CN=second");
            // A miss on the certificate store gives null.
            Assert.Null(GaltaNorCertificatesCache.GetFromCacheX509("x509-key"));
            GaltaNorCertificatesCache.AddToCacheX509("x509-key", first);
            GaltaNorCertificatesCache.AddToCacheX509("x509-key", second);
            // Assert.Same requires the later stored instance itself to come back, not just an
            // equal certificate.
            Assert.Same(second, GaltaNorCertificatesCache.GetFromCacheX509("x509-key"));
        }
    }
}
