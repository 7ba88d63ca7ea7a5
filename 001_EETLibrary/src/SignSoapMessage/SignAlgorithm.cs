/*
 * Lists the hash algorithms a SOAP message signing attribute can select.
 */
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SignSoapMessage
{
    internal enum SignAlgorithm
    {
        SHA1,
        /// <summary>
        /// EETService.OdeslaniTrzby requests this one for its signed calls.
        /// </summary>
        SHA256
    }
}
