/*
 * Signs XML with a private certificate and verifies it with a public one.
 */
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace VelmeVio.Infrastructure
{
    internal interface IXmlSigningService
    {
        string SignXml(X509Certificate2 privateCertificate, XmlDocument xml);
        bool VerifyXml(X509Certificate2 publicCertificate, XmlDocument xml);
    }
}
