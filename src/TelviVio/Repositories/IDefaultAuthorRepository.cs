/*
 * Contract for obtaining a single default author certificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace TelviVio.Repositories
{
    internal interface IDefaultAuthorRepository
    {
        X509Certificate2 GetDefaultAuthor();
    }
}
