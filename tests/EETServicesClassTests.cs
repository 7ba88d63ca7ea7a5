using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using EVVIBEX.EETLibrary;
using Xunit;

namespace Tests
{
    [Collection("stand-ins")]
    public class EETServicesClassTests
    {
        static readonly XNamespace Ns = "http://fs.mfcr.cz/eet/schema/v3";
        static readonly string Certificate = Data("eet-CZ00000019.p12");
        static readonly string OtherCertificate = Data("eet-CZ99999999.p12");
        readonly StandIns standIns;
        readonly EETServicesClass eet = new EETServicesClass();

        public EETServicesClassTests(StandIns standIns) { this.standIns = standIns; }

        static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

        static string Sale(string dic = "CZ00000019", string extra = "") =>
            "<eet><trzba><dic_popl>" + dic + "</dic_popl><id_provoz>273</id_provoz><id_pokl>Q-126-R</id_pokl><porad_cislo>0/6460/ZQ42</porad_cislo>" +
            "<dat_trzby>2026-12-01T08:43:28</dat_trzby><celk_trzba>34113</celk_trzba>" + extra + "</trzba></eet>";

        static string Params(bool playground = true, string id = "shop-1", string file = null) =>
            "<eet><serviceparams><neprodukcni>" + playground.ToString().ToLower() + "</neprodukcni><certificateid>" + id + "</certificateid>" +
            "<certificatefilespec>" + (file ?? Certificate) + "</certificatefilespec><certificatepassword>eet</certificatepassword></serviceparams></eet>";

        static string Text(XElement e, string path) => path.Split('/').Aggregate(e, (x, name) => x?.Element(name))?.Value;

        [Fact]
        public void SendsASaleToTheAddressChosen()
        {
            var production = XElement.Parse(eet.OdeslatTrzbu(Sale(), Params(playground: false)));
            Assert.Equal("true", Text(production, "status/success"));
            var fik = Text(production, "potvrzeni/fik");
            Assert.Equal(39, fik.Length);
            Assert.False(standIns.Server.Eet.Fiks[fik]);
            Assert.Equal(Text(production, "trzba/uuid_zpravy"), Text(production, "odpovedhlavicka/uuid_zpravy"));
            Assert.Equal(Text(production, "trzba/bkp"), Text(production, "odpovedhlavicka/bkp"));
            Assert.NotNull(Text(production, "odpovedhlavicka/dat_prij"));
            Assert.Null(production.Element("varovani"));
            Assert.Null(production.Element("responseerrors"));

            var playground = XElement.Parse(eet.OdeslatTrzbu(Sale(), Params()));
            Assert.True(standIns.Server.Eet.Fiks[Text(playground, "potvrzeni/fik")]);
        }

        [Fact]
        public void CompletesASaleOffline()
        {
            var completed = XElement.Parse(eet.KompletovatTrzbu(Sale(), Params()));
            Assert.Equal("true", Text(completed, "status/success"));
            Assert.True(Guid.TryParse(Text(completed, "trzba/uuid_zpravy"), out _));
            Assert.NotNull(Text(completed, "trzba/dat_odesl"));
            Assert.Matches("^([0-9A-F]{8}-){4}[0-9A-F]{8}$", Text(completed, "trzba/bkp"));
            Assert.NotEmpty(Text(completed, "trzba/pkp"));
            Assert.Equal("", Text(completed, "potvrzeni/fik"));

            var verified = XElement.Parse(eet.KompletovatTrzbu(Sale(extra: "<overeni>true</overeni>"), Params()));
            Assert.Null(Text(verified, "potvrzeni/fik"));
            Assert.NotEmpty(Text(verified, "potvrzeni/text"));
        }

        [Fact]
        public void LoadsTheCertificateOncePerId()
        {
            Assert.False(eet.CheckLastLoadedCertByID("shop-1"));
            Assert.True(eet.LoadCertificate(Certificate, "eet", "shop-1"));
            Assert.True(eet.CheckLastLoadedCertByID("shop-1"));
            Assert.False(eet.CheckLastLoadedCertByID("shop-2"));
            Assert.False(eet.CheckLastLoadedCertByID(""));

            // The same ID keeps the certificate loaded first; another ID loads the file it names,
            // whose DIC differs from the sale's, which the service warns of.
            var same = XElement.Parse(eet.OdeslatTrzbu(Sale(), Params(id: "shop-1", file: OtherCertificate)));
            Assert.Null(same.Element("varovani"));
            var other = XElement.Parse(eet.OdeslatTrzbu(Sale(), Params(id: "shop-2", file: OtherCertificate)));
            Assert.Equal("true", Text(other, "status/success"));
            Assert.Equal("1", Text(other, "varovani/varovaniitem/kod"));
            Assert.Contains("DIC", Text(other, "varovani/varovaniitem/text"));
            Assert.True(eet.CheckLastLoadedCertByID("shop-2"));
        }

        [Fact]
        public void VerificationModeReturnsTheServicesText()
        {
            var verified = XElement.Parse(eet.OdeslatTrzbu(Sale(extra: "<overeni>true</overeni>"), Params()));
            Assert.Equal("true", Text(verified, "status/success"));
            Assert.Contains("overovacim modu", Text(verified, "potvrzeni/text"));
            Assert.Null(Text(verified, "potvrzeni/fik"));
            Assert.NotNull(Text(verified, "odpovedhlavicka/dat_odmit"));
        }

        [Fact]
        public void ARefusalGivesItsCodeAndText()
        {
            var refused = XElement.Parse(eet.OdeslatTrzbu(Sale(dic: "CZ12"), Params()));
            Assert.Equal("false", Text(refused, "status/success"));
            Assert.Equal("6", Text(refused, "status/chybakod"));
            Assert.Contains("DIC", Text(refused, "status/chyba"));
            Assert.Null(refused.Element("potvrzeni"));
        }

        [Fact]
        public void ServiceParametersMustNameTheCertificate()
        {
            Assert.Equal("ID certifikátu není uvedené.", Assert.Throws<Exception>(() =>
                eet.OdeslatTrzbu(Sale(), "<eet><serviceparams><certificatefilespec>" + Certificate + "</certificatefilespec></serviceparams></eet>")).Message);
            Assert.Equal("Soubor s certifikátem poplatníka není uvedený.", Assert.Throws<Exception>(() =>
                eet.OdeslatTrzbu(Sale(), "<eet><serviceparams><certificateid>new-id</certificateid></serviceparams></eet>")).Message);
        }

        [Fact]
        public void AResendKeepsItsUuidAndAmountsDoNotReachTheNextSale()
        {
            var uuid = Guid.NewGuid().ToString();
            var resent = XElement.Parse(eet.OdeslatTrzbu(Sale(extra: "<uuid_zpravy>" + uuid + "</uuid_zpravy><prvni_zaslani>false</prvni_zaslani><zakl_dan2>100</zakl_dan2>"), Params()));
            Assert.Equal("true", Text(resent, "status/success"));
            Assert.Equal(uuid, Text(resent, "odpovedhlavicka/uuid_zpravy"));
            Assert.Equal(uuid, Text(resent, "trzba/uuid_zpravy"));
            var sent = standIns.Server.Eet.LastTrzba;
            Assert.Equal("false", (string)sent.Element(Ns + "Hlavicka").Attribute("prvni_zaslani"));
            Assert.Equal("100.00", (string)sent.Element(Ns + "Data").Attribute("zakl_dan2"));

            eet.OdeslatTrzbu(Sale(), Params());
            Assert.Null(standIns.Server.Eet.LastTrzba.Element(Ns + "Data").Attribute("zakl_dan2"));
        }

        [Fact]
        public void PkpSignsTheSaleAndBkpIsItsSha1()
        {
            var completed = XElement.Parse(eet.KompletovatTrzbu(Sale(), Params()));
            var pkp = Convert.FromBase64String(Text(completed, "trzba/pkp"));
            var date = new DateTime(2026, 12, 1, 8, 43, 28, DateTimeKind.Local).ToString("yyyy-MM-dd'T'HH:mm:sszzz");
            var plain = "CZ00000019|273|Q-126-R|0/6460/ZQ42|" + date + "|34113.00";
            var key = new X509Certificate2(Certificate, "eet").GetRSAPublicKey();
            Assert.True(key.VerifyData(Encoding.UTF8.GetBytes(plain), pkp, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            var sha1 = BitConverter.ToString(SHA1.Create().ComputeHash(pkp)).Replace("-", "");
            Assert.Equal(string.Join("-", Enumerable.Range(0, 5).Select(i => sha1.Substring(i * 8, 8))), Text(completed, "trzba/bkp"));
        }
    }
}
