using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using EETLibrary.EET;

namespace EETLibrary
{
    /// <summary>
    /// One sale for the EET service: its header and data, the control codes PKP and BKP computed
    /// with the taxpayer's certificate, the signed request and the parts of the answer.
    /// </summary>
    public class EETHelper
    {
        private X509Certificate2 _certificate;

        public TrzbaHlavickaType Hlavicka { get; } = new TrzbaHlavickaType();
        public TrzbaDataType Data { get; } = new TrzbaDataType();
        public TrzbaKontrolniKodyType KontrolniKody { get; private set; }
        /// <summary>Address of the EET service the sale is sent to.</summary>
        public string UrlAddress { get; set; }
        public string PKP { get; private set; }
        public string BKP { get; private set; }

        public OdpovedHlavickaType OdpovedHlavicka { get; private set; }
        public OdpovedPotvrzeniType Potvrzeni { get; private set; }
        public OdpovedChybaType Chyba { get; private set; }
        public List<OdpovedVarovaniType> Varovani { get; private set; } = new List<OdpovedVarovaniType>();

        /// <summary>A version 4 UUID for uuid_zpravy.</summary>
        public string GenerateUUID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>Local time to whole seconds, as EET takes it (with its offset).</summary>
        public DateTime FormatDate(DateTime date)
        {
            DateTime local = date.Kind == DateTimeKind.Utc ? date.ToLocalTime() : date;
            return new DateTime(local.Ticks - local.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Local);
        }

        /// <summary>The amount with exactly 2 decimal places.</summary>
        public decimal FormatMoney(decimal amount)
        {
            return Math.Round(amount + 0.00m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Loads the taxpayer's PKCS#12 certificate with its private key.</summary>
        public void LoadCertificate(string filename, string password)
        {
            _certificate = new X509Certificate2(filename, password, X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// PKP: RSA-SHA256 signature of "dic_popl|id_provoz|id_pokl|porad_cis|dat_trzby|celk_trzba"
        /// in base64; BKP: SHA-1 of the PKP bytes, upper-case hex in five groups of 8.
        /// </summary>
        public void VypoctiPKPaBKP()
        {
            string plain = string.Join("|",
                Data.dic_popl,
                Data.id_provoz.ToString(CultureInfo.InvariantCulture),
                Data.id_pokl,
                Data.porad_cis,
                Data.dat_trzby.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture),
                Data.celk_trzba.ToString("0.00", CultureInfo.InvariantCulture));
            byte[] pkp = _certificate.GetRSAPrivateKey().SignData(Encoding.UTF8.GetBytes(plain), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            string hex;
            using (SHA1 sha1 = SHA1.Create())
            {
                hex = BitConverter.ToString(sha1.ComputeHash(pkp)).Replace("-", "");
            }
            PKP = Convert.ToBase64String(pkp);
            BKP = string.Join("-", Enumerable.Range(0, 5).Select(i => hex.Substring(i * 8, 8)));
            KontrolniKody = new TrzbaKontrolniKodyType
            {
                pkp = new PkpElementType { digest = PkpDigestType.SHA256, cipher = PkpCipherType.RSA2048, encoding = PkpEncodingType.base64, Text = new[] { PKP } },
                bkp = new BkpElementType { digest = BkpDigestType.SHA1, encoding = BkpEncodingType.base16, Text = new[] { BKP } }
            };
        }

        /// <summary>
        /// Sends the sale, signed with the certificate, to UrlAddress and keeps the parts of the
        /// answer; true when a confirmation (Potvrzeni) came back.
        /// </summary>
        public bool OdeslaniTrzby()
        {
            OdpovedHlavicka = null;
            Potvrzeni = null;
            Chyba = null;
            Varovani = new List<OdpovedVarovaniType>();

            EETService service = new EETService();
            service.Url = UrlAddress;
            service.ClientCertificates.Add(_certificate);
            object item;
            OdpovedVarovaniType[] varovani;
            OdpovedHlavicka = service.OdeslaniTrzby(Hlavicka, Data, KontrolniKody, out item, out varovani);
            Potvrzeni = item as OdpovedPotvrzeniType;
            Chyba = item as OdpovedChybaType;
            if (varovani != null)
            {
                Varovani.AddRange(varovani);
            }
            return Potvrzeni != null;
        }

        public string ConcatText(string[] text)
        {
            return text == null ? string.Empty : string.Concat(text);
        }

        /// <summary>
        /// Checks that the answer belongs to the sale sent (uuid_zpravy, bkp) and that the fik has
        /// the 39 characters of its format; the differences are listed.
        /// </summary>
        public bool ValidujOdpoved(out List<string> errors)
        {
            errors = new List<string>();
            if (OdpovedHlavicka == null || OdpovedHlavicka.uuid_zpravy != Hlavicka.uuid_zpravy)
            {
                errors.Add("uuid_zpravy odpovědi neodpovídá odeslané zprávě.");
            }
            if (OdpovedHlavicka == null || OdpovedHlavicka.bkp != BKP)
            {
                errors.Add("bkp odpovědi neodpovídá odeslanému bkp.");
            }
            if (Potvrzeni == null || Potvrzeni.fik == null || Potvrzeni.fik.Length != 39)
            {
                errors.Add("fik nemá formát 39 znaků.");
            }
            return errors.Count == 0;
        }
    }
}
