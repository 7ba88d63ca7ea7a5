/*
 * Signs each outgoing SOAP request on the client side, while responses pass through unchanged.
 * SignSoapMessageExtension holds the serialized envelope in a MemoryStream and loads it with
 * whitespace preserved. It picks the first client certificate that has a private key and calls
 * SoapSigner.Sign, which adds a wsse:Security header carrying the certificate and a signature over
 * the Body. WsuSignedXml lets that signature resolve the wsu:Id values it refers to. ChainStream
 * must run before ProcessMessage, because it sets both streams that the later stages use.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace SignSoapMessage
{
    /// <summary>
    /// Signs an outgoing SOAP message by WS-Security: the certificate as a BinarySecurityToken in
    /// the header and an XML signature (exclusive C14N) over the Body that refers to it.
    /// </summary>
    internal static class SoapSigner
    {
        public const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string WsseNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string X509TokenType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        private const string Base64Encoding = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

        public static void Sign(XmlDocument envelope, X509Certificate2 certificate, SignAlgorithm algorithm)
        {
            XmlElement root = envelope.DocumentElement;
            // The envelope must contain a Body in the SOAP 1.1 namespace. Without one, SetWsuId
            // below throws.
            XmlElement body = (XmlElement)root.GetElementsByTagName("Body", SoapNs)[0];
            XmlElement header = (XmlElement)root.GetElementsByTagName("Header", SoapNs)[0];
            if (header == null)
            {
                // The new Header is inserted before Body and reuses the envelope's prefix, so the
                // header stays ahead of the body.
                header = (XmlElement)root.InsertBefore(envelope.CreateElement(root.Prefix, "Header", SoapNs), body);
            }
            // A fresh GUID is used on every call. Format "N" gives 32 hex digits without hyphens,
            // so each message gets its own ids.
            string bodyId = "id-" + Guid.NewGuid().ToString("N");
            string tokenId = "X509-" + Guid.NewGuid().ToString("N");
            SetWsuId(body, bodyId);

            XmlElement security = (XmlElement)header.AppendChild(envelope.CreateElement("wsse", "Security", WsseNs));
            security.SetAttribute("mustUnderstand", SoapNs, "1");
            XmlElement token = (XmlElement)security.AppendChild(envelope.CreateElement("wsse", "BinarySecurityToken", WsseNs));
            token.SetAttribute("EncodingType", Base64Encoding);
            token.SetAttribute("ValueType", X509TokenType);
            SetWsuId(token, tokenId);
            token.InnerText = Convert.ToBase64String(certificate.RawData);

            WsuSignedXml signed = new WsuSignedXml(envelope) { SigningKey = certificate.GetRSAPrivateKey() };
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            // Only SignAlgorithm.SHA256 selects RSA-SHA256. Any other value falls back to
            // RSA-SHA1, and the digest method on the next line follows the same choice.
            signed.SignedInfo.SignatureMethod = algorithm == SignAlgorithm.SHA256 ? "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256" : SignedXml.XmlDsigRSASHA1Url;
            Reference reference = new Reference("#" + bodyId) { DigestMethod = algorithm == SignAlgorithm.SHA256 ? "http://www.w3.org/2001/04/xmlenc#sha256" : SignedXml.XmlDsigSHA1Url };
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signed.AddReference(reference);

            // KeyInfo names the BinarySecurityToken by URI instead of embedding the certificate a
            // second time.
            XmlElement tokenReference = envelope.CreateElement("wsse", "SecurityTokenReference", WsseNs);
            XmlElement tokenLink = (XmlElement)tokenReference.AppendChild(envelope.CreateElement("wsse", "Reference", WsseNs));
            tokenLink.SetAttribute("URI", "#" + tokenId);
            tokenLink.SetAttribute("ValueType", X509TokenType);
            signed.KeyInfo = new KeyInfo();
            signed.KeyInfo.AddClause(new KeyInfoNode(tokenReference));

            // All references and KeyInfo must be set first. The Body digest includes its wsu:Id
            // attribute, which is why SetWsuId had to run earlier. Appending the signature
            // afterwards only touches the header, so the digest stays valid.
            signed.ComputeSignature();
            // ImportNode ensures that the node appended to the envelope belongs to that document.
            security.AppendChild(envelope.ImportNode(signed.GetXml(), true));
        }

        /// <summary>wsu:Id under its own prefix, so that the canonical form signed is the one sent.</summary>
        private static void SetWsuId(XmlElement element, string id)
        {
            XmlAttribute attribute = element.OwnerDocument.CreateAttribute("wsu", "Id", WsuNs);
            attribute.Value = id;
            element.Attributes.Append(attribute);
        }
    }

    /// <summary>Finds the element that a signature reference names by its wsu:Id.</summary>
    internal class WsuSignedXml : SignedXml
    {
        public WsuSignedXml(XmlDocument document) : base(document) { }

        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            // The base lookup handles unqualified Id attributes. The fallback uses XPath to find
            // any attribute whose local name is Id, then keeps only elements where that attribute
            // is in the wsu namespace and matches the value.
            return base.GetIdElement(document, idValue)
                ?? document.SelectNodes("//*[@*[local-name()='Id']]").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("Id", SoapSigner.WsuNs) == idValue);
        }
    }

    /// <summary>Chains SignSoapMessageExtension to a proxy method; the certificate is the client's.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal class SignSoapMessageAttribute : SoapExtensionAttribute
    {
        public SignAlgorithm Algorithm { get; set; }
        public override Type ExtensionType { get { return typeof(SignSoapMessageExtension); } }
        public override int Priority { get; set; }
    }

    /// <summary>
    /// Signs the serialized request with the client certificate that holds a private key; the
    /// answer passes through unchanged.
    /// </summary>
    internal class SignSoapMessageExtension : SoapExtension
    {
        private Stream _wireStream;
        private MemoryStream _messageStream;
        private SignAlgorithm _algorithm;

        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            // Each method uses its attribute's Algorithm. When the attribute leaves it unset, that
            // is the enum's default value.
            return ((SignSoapMessageAttribute)attribute).Algorithm;
        }

        public override object GetInitializer(Type serviceType)
        {
            // When the extension is configured for a whole service, it defaults to SHA256.
            return SignAlgorithm.SHA256;
        }

        public override void Initialize(object initializer)
        {
            _algorithm = (SignAlgorithm)initializer;
        }

        public override Stream ChainStream(Stream stream)
        {
            // The serializer writes into the buffer, and the real wire stream is kept for the
            // signed output.
            _wireStream = stream;
            _messageStream = new MemoryStream();
            return _messageStream;
        }

        public override void ProcessMessage(SoapMessage message)
        {
            switch (message.Stage)
            {
                case SoapMessageStage.AfterSerialize:
                    // The position is rewound because serialization left it at the end.
                    _messageStream.Position = 0;
                    XmlDocument envelope = new XmlDocument { PreserveWhitespace = true };
                    envelope.Load(_messageStream);
                    // First throws if no client certificate has a private key.
                    X509Certificate2 certificate = ((SoapHttpClientProtocol)((SoapClientMessage)message).Client).ClientCertificates
                        .OfType<X509Certificate2>().First(c => c.HasPrivateKey);
                    SoapSigner.Sign(envelope, certificate, _algorithm);
                    // The writer emits UTF-8 without a BOM. CloseOutput false leaves the wire
                    // stream open for the framework.
                    using (XmlWriter writer = XmlWriter.Create(_wireStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
                    {
                        envelope.Save(writer);
                    }
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    // The response is copied into the buffer and rewound, so deserialization reads
                    // it from the start.
                    _wireStream.CopyTo(_messageStream);
                    _messageStream.Position = 0;
                    break;
            }
        }
    }
}
