// Stand-in for the EET sales-registration service (SOAP, namespace http://fs.mfcr.cz/eet/schema/v3)
// at two addresses: production (/eet/prod) and playground (/eet/pg). It checks the WS-Security
// signature, the DIC and the control codes as the public EET specification describes, and answers
// with a confirmation (FIK), a refusal or warnings. Not the real service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Stubs
{
    public class Eet
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://fs.mfcr.cz/eet/schema/v3";
        const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        class IdSignedXml : SignedXml
        {
            public IdSignedXml(XmlDocument document) : base(document) { }
            public override XmlElement GetIdElement(XmlDocument document, string id) =>
                document.SelectNodes("//*[@*[local-name()='Id']]").Cast<XmlElement>().FirstOrDefault(e => e.GetAttribute("Id", Wsu) == id);
        }

        /// <summary>The last sale received, and whether each FIK was issued by the playground.</summary>
        public XElement LastTrzba;
        public readonly System.Collections.Concurrent.ConcurrentDictionary<string, bool> Fiks = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();

        /// <summary>
        /// Only a bad signature, a malformed DIC or a wrong BKP gets a refusal here; a request that
        /// is not well-formed XML, or that lacks Trzba, pkp or bkp, throws, and the server then
        /// answers with a plain-text HTTP 500 rather than the SOAP reply the real service gives.
        /// </summary>
        public Response Handle(Request r)
        {
            bool playground = r.Path.StartsWith("/eet/pg");
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(r.Text);
            var trzba = LastTrzba = XElement.Parse(r.Text).Descendants(Ns + "Trzba").Single();
            var hlavicka = trzba.Element(Ns + "Hlavicka");
            var data = trzba.Element(Ns + "Data");
            string pkp = (string)trzba.Descendants(Ns + "pkp").Single(), bkp = (string)trzba.Descendants(Ns + "bkp").Single();
            var received = DateTimeOffset.Now;
            var answerHeader = new XElement(Ns + "Hlavicka", new XAttribute("uuid_zpravy", (string)hlavicka.Attribute("uuid_zpravy")), new XAttribute("bkp", bkp));

            var certificate = SignedBy(document);
            if (certificate == null) return Refusal(answerHeader, received, playground, 4, "Neplatny podpis SOAP zpravy");
            if (!Regex.IsMatch((string)data.Attribute("dic_popl") ?? "", @"^CZ[0-9]{8,10}$")) return Refusal(answerHeader, received, playground, 6, "DIC poplatnika ma chybnou strukturu");
            byte[] pkpBytes = Convert.FromBase64String(pkp);
            using (var sha1 = SHA1.Create())
            {
                var hex = BitConverter.ToString(sha1.ComputeHash(pkpBytes)).Replace("-", "");
                if (bkp != string.Join("-", Enumerable.Range(0, 5).Select(i => hex.Substring(i * 8, 8))))
                    return Refusal(answerHeader, received, playground, 5, "Neplatny kontrolni bezpecnostni kod poplatnika (BKP)");
            }

            var warnings = new List<XElement>();
            var plain = string.Join("|", new[] { "dic_popl", "id_provoz", "id_pokl", "porad_cis", "dat_trzby", "celk_trzba" }.Select(a => (string)data.Attribute(a)));
            if (!certificate.GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(plain), pkpBytes, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                warnings.Add(new XElement(Ns + "Varovani", new XAttribute("kod_varov", 3), "Chybna hodnota PKP"));
            if ((string)data.Attribute("dic_popl") != certificate.GetNameInfo(X509NameType.SimpleName, false))
                warnings.Add(new XElement(Ns + "Varovani", new XAttribute("kod_varov", 1), "DIC poplatnika v datove zprave se neshoduje s DIC v certifikatu"));
            if (DateTimeOffset.Parse((string)data.Attribute("dat_trzby"), CultureInfo.InvariantCulture) > received)
                warnings.Add(new XElement(Ns + "Varovani", new XAttribute("kod_varov", 4), "Datum a cas prijeti trzby je novejsi nez datum a cas prijeti zpravy"));

            if ((string)hlavicka.Attribute("overeni") == "true")
                return Refusal(answerHeader, received, playground, 0, "Datovou zpravu evidovane trzby v overovacim modu se podarilo zpracovat", warnings);
            answerHeader.Add(new XAttribute("dat_prij", Format(received)));
            var fik = Guid.NewGuid() + "-" + new Random().Next(256).ToString("x2");
            Fiks[fik] = playground;
            var potvrzeni = new XElement(Ns + "Potvrzeni", new XAttribute("fik", fik));
            if (playground) potvrzeni.Add(new XAttribute("test", "true"));
            return Answer(answerHeader, potvrzeni, warnings);
        }

        /// <summary>The certificate of the BinarySecurityToken when the signature over the Body verifies with it; null otherwise.</summary>
        static X509Certificate2 SignedBy(XmlDocument document)
        {
            var token = document.GetElementsByTagName("BinarySecurityToken", Wsse).Cast<XmlElement>().FirstOrDefault();
            var signature = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).Cast<XmlElement>().FirstOrDefault();
            var body = document.GetElementsByTagName("Body", Soap.NamespaceName).Cast<XmlElement>().Single();
            if (token == null || signature == null) return null;
            var certificate = new X509Certificate2(Convert.FromBase64String(token.InnerText));
            var signed = new IdSignedXml(document);
            signed.LoadXml(signature);
            bool coversBody = signed.SignedInfo.References.Cast<Reference>().Any(x => x.Uri == "#" + body.GetAttribute("Id", Wsu));
            return coversBody && signed.CheckSignature(certificate, true) ? certificate : null;
        }

        static string Format(DateTimeOffset time) => time.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);

        static Response Refusal(XElement header, DateTimeOffset received, bool playground, int kod, string text, List<XElement> warnings = null)
        {
            header.Add(new XAttribute("dat_odmit", Format(received)));
            var chyba = new XElement(Ns + "Chyba", new XAttribute("kod", kod), text);
            if (playground) chyba.Add(new XAttribute("test", "true"));
            return Answer(header, chyba, warnings);
        }

        static Response Answer(XElement header, XElement result, List<XElement> warnings) =>
            Response.Text(200, new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                new XElement(Soap + "Body", new XElement(Ns + "Odpoved", new XAttribute(XNamespace.Xmlns + "eet", Ns), header, result, warnings)))).ToString(SaveOptions.DisableFormatting),
                "text/xml; charset=utf-8");
    }
}
