/*
 * Contract that yields the trusted author certificates as an enumerable sequence.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace TelviVio.Repositories
{
    internal interface ITrustedAuthorsRepository
    {
        IEnumerable<X509Certificate2> GetTrustedAuthors();
    }
}
