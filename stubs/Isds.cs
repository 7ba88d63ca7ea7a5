// Stand-in for the ISDS data-box web services (SOAP 1.1, document/literal, namespace
// http://isds.czechpoint.cz/v20), for both portals: under /isds (production) and /czebox (test
// portal), each with the services DS/dz, DS/dx, DS/df and DS/DsManage. Data boxes and their logins
// come from data/isds.json; sent messages are kept in memory. Not the real service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class Isds
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://isds.czechpoint.cz/v20";
        static readonly string[] OwnerFields = { "dbID", "dbType", "ic", "pnFirstName", "pnMiddleName", "pnLastName", "pnLastNameAtBirth", "firmName", "adCity", "adStreet", "adNumberInStreet", "adNumberInMunicipality", "adZipCode", "adState" };

        readonly JArray boxes = (JArray)JObject.Parse(System.IO.File.ReadAllText(Server.DataFile("isds.json")))["boxes"];
        public readonly List<Message> Messages = new List<Message>();
        int lastId = 4000000;

        public class Message { public string Id, Sender, Recipient; public DateTime EventTime; public int Status; public XElement Input; }

        public Response Handle(Request r)
        {
            // This stub never accepts a certificate login: any path containing /cert/ gets a 401
            // asking for Basic credentials, whereas the real ISDS certificate login asks for a TLS
            // client certificate.
            if (r.Path.Contains("/cert/")) return Challenge("A client certificate is required");
            var box = Login(r);
            if (box == null) return Challenge("Unauthorized");
            var operation = XDocument.Parse(r.Text).Root.Element(Soap + "Body")?.Elements().FirstOrDefault();
            lock (Messages)
            {
                switch (operation?.Name.LocalName)
                {
                    case "CreateMessage": return CreateMessage(box, operation);
                    case "GetOwnerInfoFromLogin": return Answer("GetOwnerInfoFromLoginResponse", Owner(box, "dbOwnerInfo"), DbStatus("0000", "Provedeno úspěšně."));
                    case "FindDataBox": return FindDataBox(operation);
                    case "GetMessageStateChanges": return StateChanges(box, operation);
                }
            }
            // Only four operations are answered here; any other operation, or a Body with no
            // element, gets a SOAP fault, although the real ISDS serves it.
            return Fault("Operation not served by the stand-in: " + operation?.Name.LocalName);
        }

        JObject Login(Request r)
        {
            var auth = r.Header("Authorization") ?? "";
            if (!auth.StartsWith("Basic ")) return null;
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
            return boxes.Cast<JObject>().FirstOrDefault(b => (string)b["login"] == pair[0] && pair.Length == 2 && (string)b["password"] == pair[1]);
        }

        static Response Challenge(string text)
        {
            var response = Response.Text(401, text);
            response.Headers["WWW-Authenticate"] = "Basic realm=\"ISDS\"";
            return response;
        }

        static Response Answer(string name, params object[] content) =>
            Response.Text(200, new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body", new XElement(Ns + name, content)))).ToString(), "text/xml; charset=utf-8");

        static Response Fault(string text) =>
            Response.Text(500, new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", text))))).ToString(), "text/xml; charset=utf-8");

        static XElement DbStatus(string code, string message) => new XElement(Ns + "dbStatus", new XElement(Ns + "dbStatusCode", code), new XElement(Ns + "dbStatusMessage", message));
        static XElement DmStatus(string code, string message) => new XElement(Ns + "dmStatus", new XElement(Ns + "dmStatusCode", code), new XElement(Ns + "dmStatusMessage", message));

        static XElement Owner(JObject box, string name) =>
            new XElement(Ns + name, OwnerFields.Where(f => box[f] != null).Select(f => new XElement(Ns + f, (string)box[f])));

        Response CreateMessage(JObject sender, XElement input)
        {
            var recipient = (string)input.Descendants(Ns + "dbIDRecipient").FirstOrDefault();
            if (!boxes.Any(b => (string)b["dbID"] == recipient))
                return Answer("CreateMessageResponse", DmStatus("1214", "Recipient data box not found: " + recipient));
            if (!input.Descendants(Ns + "dmFile").Any(f => !string.IsNullOrEmpty((string)f.Element(Ns + "dmEncodedContent")) || f.Element(Ns + "dmXMLContent") != null))
                return Answer("CreateMessageResponse", DmStatus("1226", "The message holds no file with content"));
            // The status is set to 1 and nothing ever changes it, so GetMessageStateChanges always
            // reports every message in that first state, unlike the real service, where a message
            // moves on to later states.
            var message = new Message { Id = (++lastId).ToString(), Sender = (string)sender["dbID"], Recipient = recipient, EventTime = DateTime.Now, Status = 1, Input = input };
            Messages.Add(message);
            return Answer("CreateMessageResponse", new XElement(Ns + "dmID", message.Id), DmStatus("0000", "Zpráva byla úspěšně odeslána."));
        }

        Response FindDataBox(XElement input)
        {
            var criteria = input.Descendants(Ns + "dbOwnerInfo").FirstOrDefault()?.Elements().Where(e => e.Value != "").ToList() ?? new List<XElement>();
            var found = boxes.Cast<JObject>().Where(b => criteria.All(c =>
                ((string)b[c.Name.LocalName] ?? "").IndexOf(c.Value, StringComparison.OrdinalIgnoreCase) >= 0
                && (c.Name.LocalName != "dbType" || (string)b["dbType"] == c.Value)));
            return Answer("FindDataBoxResponse", new XElement(Ns + "dbResults", found.Select(b => Owner(b, "dbOwnerInfo"))), DbStatus("0000", "Provedeno úspěšně."));
        }

        Response StateChanges(JObject box, XElement input)
        {
            DateTime? Bound(string name) => input.Element(Ns + name) is XElement e && e.Value != "" ? DateTime.Parse(e.Value) : (DateTime?)null;
            DateTime? from = Bound("dmFromTime"), to = Bound("dmToTime");
            var records = Messages.Where(m => (m.Sender == (string)box["dbID"] || m.Recipient == (string)box["dbID"])
                && (from == null || m.EventTime >= from) && (to == null || m.EventTime <= to));
            return Answer("GetMessageStateChangesResponse",
                new XElement(Ns + "dmRecords", records.Select(m => new XElement(Ns + "dmRecord",
                    new XElement(Ns + "dmID", m.Id), new XElement(Ns + "dmEventTime", m.EventTime.ToString("o")), new XElement(Ns + "dmMessageStatus", m.Status)))),
                DmStatus("0000", "Provedeno úspěšně."));
        }
    }
}
