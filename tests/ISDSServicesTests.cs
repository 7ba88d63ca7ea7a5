using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Xunit;
using Box = ISDSServices.ISDSServices;

namespace Tests
{
    [Collection("stand-ins")]
    public class ISDSServicesTests
    {
        static readonly XNamespace Ns = "http://isds.czechpoint.cz/v20";
        readonly StandIns standIns;

        public ISDSServicesTests(StandIns standIns) { this.standIns = standIns; }

        static XElement Xml(string response) => XElement.Parse(response);

        static Box LoggedIn()
        {
            var box = new Box();
            box.Inititialize("backend01", "Heslo-123");
            return box;
        }

        static HttpStatusCode Refusal(Action call) =>
            ((HttpWebResponse)Assert.Throws<WebException>(call).Response).StatusCode;

        [Fact]
        public void LogsInByPasswordAndFindsTheOwner()
        {
            var owner = Xml(new Box("urad01", "Heslo-456").GetOwnerInfoFromLogin());
            Assert.Equal("true", owner.Element("Status").Element("Success").Value);
            Assert.Equal("xyz9uvw", owner.Element("dbID").Value);
            Assert.Equal("Městský úřad Vzorov", owner.Element("firmName").Value);
            Assert.Equal("abc2def", Xml(LoggedIn().GetOwnerInfoFromLogin()).Element("dbID").Value);

            var wrong = new Box();
            wrong.Inititialize("backend01", "wrong");
            Assert.Equal(HttpStatusCode.Unauthorized, Refusal(() => wrong.GetOwnerInfoFromLogin()));
        }

        [Fact]
        public void CertificateLoginGoesToTheCertificateAddressWithTheCertificate()
        {
            var box = new Box(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "isds-login.cer"));
            var e = Assert.Throws<WebException>(() => box.GetOwnerInfoFromLogin());
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)e.Response).StatusCode);
            Assert.EndsWith("/isds/cert/DS/DsManage", e.Response.ResponseUri.AbsolutePath);
        }

        [Fact]
        public void TheTestPortalIsReachedThroughTheProxyWithItsCredentials()
        {
            var box = new Box();
            box.SetupProxy("127.0.0.1", StandIns.Port, "proxyuser", "proxypass");
            box.InititializeAsTest("jana01", "Heslo-789");
            Assert.Equal("fo7q2rs", Xml(box.GetOwnerInfoFromLogin()).Element("dbID").Value);

            var noCredentials = new Box();
            noCredentials.SetupProxy("127.0.0.1", StandIns.Port);
            noCredentials.InititializeAsTest("jana01", "Heslo-789");
            Assert.Equal(HttpStatusCode.ProxyAuthenticationRequired, Refusal(() => noCredentials.GetOwnerInfoFromLogin()));

            var loggedInFirst = new Box();
            loggedInFirst.InititializeAsTest("jana01", "Heslo-789");
            loggedInFirst.SetupProxy("127.0.0.1", StandIns.Port);
            Assert.Equal(HttpStatusCode.ProxyAuthenticationRequired, Refusal(() => loggedInFirst.GetOwnerInfoFromLogin()));
        }

        [Fact]
        public void SendsAMessageWithItsFiles()
        {
            var local = Path.GetTempFileName();
            File.WriteAllText(local, "invoice");
            var response = Xml(LoggedIn().CreateMessage(
                "<message><envelope><dbIDRecipient>xyz9uvw</dbIDRecipient><dmAnnotation>Invoice</dmAnnotation></envelope><files>" +
                "<file><dmFileDescr>a.txt</dmFileDescr><filepath>" + local + "</filepath></file>" +
                "<file><dmFileDescr>b.txt</dmFileDescr><fileasbase64string>Tm90ZQ==</fileasbase64string></file>" +
                "<file><dmFileDescr>c.txt</dmFileDescr><dmFileMetaType>signature</dmFileMetaType><fileasbase64string></fileasbase64string></file>" +
                "</files></message>"));
            Assert.Equal("true", response.Element("Status").Element("Success").Value);
            var dmID = response.Element("dmID").Value;

            var sent = standIns.Server.Isds.Messages.Single(m => m.Id == dmID);
            Assert.Equal("Invoice", sent.Input.Descendants(Ns + "dmAnnotation").Single().Value);
            var files = sent.Input.Descendants(Ns + "dmFile").ToList();
            Assert.Equal(new[] { "main", "enclosure", "signature" }, files.Select(f => (string)f.Attribute("dmFileMetaType")));
            Assert.Equal(new[] { "aW52b2ljZQ==", "Tm90ZQ==", "" }, files.Select(f => (string)f.Element(Ns + "dmEncodedContent")));

            // A file that cannot be read stops the message.
            var count = standIns.Server.Isds.Messages.Count;
            Assert.Throws<FileNotFoundException>(() => LoggedIn().CreateMessage(
                "<message><envelope><dbIDRecipient>xyz9uvw</dbIDRecipient></envelope><files><file><filepath>" + local + ".none</filepath></file></files></message>"));
            Assert.Equal(count, standIns.Server.Isds.Messages.Count);
        }

        [Fact]
        public void ARefusedMessageGivesItsStatusAndNoId()
        {
            var response = Xml(LoggedIn().CreateMessage(
                "<message><envelope><dbIDRecipient>nobody1</dbIDRecipient></envelope><files><file><fileasbase64string>QQ==</fileasbase64string></file></files></message>"));
            Assert.Equal("false", response.Element("Status").Element("Success").Value);
            Assert.Equal("1214", response.Element("Status").Element("StatusCode").Value);
            Assert.Contains("nobody1", response.Element("Status").Element("StatusMessage").Value);
            Assert.Null(response.Element("dmID"));
        }

        [Fact]
        public void FindsDataBoxesByEveryCriterionGiven()
        {
            var box = LoggedIn();
            string[] Found(string criteria) => Xml(box.FindDataBox("<ownerinfo>" + criteria + "</ownerinfo>")).Element("Results").Elements("Result").Select(r => r.Element("dbID").Value).ToArray();
            Assert.Equal(new[] { "xyz9uvw" }, Found("<firmName>vzorov</firmName>"));
            Assert.Equal(new[] { "fo7q2rs" }, Found("<dbType>FO</dbType>"));
            Assert.Empty(Found("<dbType>FO</dbType><adCity>Praha</adCity>"));
            Assert.Equal(new[] { "abc2def" }, Found("<dbType>Unknown</dbType><adCity>Praha</adCity>"));
            Assert.Equal("12345678", Xml(box.FindDataBox("<ownerinfo><dbID>abc2def</dbID></ownerinfo>")).Descendants("IC").Single().Value);
        }

        [Fact]
        public void StateChangesLieBetweenTheBounds()
        {
            var before = DateTime.Now.AddSeconds(-1).ToString("s");
            var dmID = Xml(LoggedIn().CreateMessage("<message><envelope><dbIDRecipient>fo7q2rs</dbIDRecipient></envelope><files><file><fileasbase64string>QQ==</fileasbase64string></file></files></message>")).Element("dmID").Value;
            var recipient = new Box("jana01", "Heslo-789");
            var changes = Xml(recipient.GetMessagesChanges("<parameters><dmFromTime>" + before + "</dmFromTime></parameters>"));
            var change = changes.Element("Results").Elements("Result").Single(r => r.Element("dmID").Value == dmID);
            Assert.Equal("1", change.Element("dmMessageStatus").Value);
            var earlier = Xml(recipient.GetMessagesChanges("<parameters><dmFromTime>2020-01-01T00:00:00</dmFromTime><dmToTime>" + before + "</dmToTime></parameters>"));
            Assert.DoesNotContain(dmID, earlier.Element("Results").Elements("Result").Select(r => r.Element("dmID").Value));
        }

        [Fact]
        public void EncodesAFileToBase64()
        {
            var local = Path.GetTempFileName();
            File.WriteAllText(local, "invoice");
            Assert.Equal("aW52b2ljZQ==", new Box().EncodeFileToBase64String(local));
            Assert.Equal("", new Box().EncodeFileToBase64String(local + ".none"));
        }
    }
}
