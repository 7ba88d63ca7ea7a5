/*
 * Gives COM clients two operations on a sale passed as XML: completing it without contacting the
 * service, and sending it to the EET service. Both public entry points call parseTrzba first. It
 * resets the shared EETHelperExt, picks the service URL and loads the certificate from the
 * service-parameter XML. It then copies sale fields into the helper's header and data, computes
 * BKP and PKP, and returns the sale XML with the generated values written back. Each entry point
 * wraps that sale in a response document with a status element and a result section. The helper
 * and the last-loaded certificate ID persist across calls on one instance, so a certificate is
 * loaded once per ID.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

namespace EVVIBEX.EETLibrary
{
    /// <summary>
    /// For COM registration, AutoDual exposes the public methods through a generated dual
    /// interface, and the ProgId is the name that late-bound clients create the object by.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComSourceInterfaces(typeof(IEETServicesClassDll))]
    [ProgId("EVVIBEX.EETLibrary.EETServicesClass")]
    public class EETServicesClass 
    {
        /// <summary>
        /// There is one helper per instance, reused for every call. It carries the certificate, the
        /// request header and data, and the service reply from parseTrzba into OdeslatTrzbu, so
        /// concurrent calls on one instance would share this state.
        /// </summary>
        private EETHelperExt eet;
        /// <summary>
        /// Holds the ID of the certificate currently loaded into the helper. It is empty until
        /// LoadCertificate completes, and an empty value never matches in CheckLastLoadedCertByID.
        /// </summary>
        string _lastLoadedCertLoadingId = string.Empty;

        public EETServicesClass()
        {
            eet = new EETHelperExt();
        }

        /// <summary>
        /// Metoda nacte XML obsahujici trzbu, parametry EET sluzby (necetny) a vrati 
        /// rozparsovanou XML
        /// </summary>
        /// <param name="trzbaxml">string obsahujici XML trzby</param>
        /// <param name="serviceparamsxml">string obsahujici XML s nezapocitavanymi parametry pro EET</param>
        /// <param name="trzbaxmlparsed">reference na placeholder, kterej se vyplni parsovanou
        /// XML trzby, ktera bude odesilana EET</param>
        /// <returns>
        /// true pokud se podarilo nacist XML trzby
        /// </returns>
        /// <remarks>
        /// 1. vstupni XML trzby obsahuje kromne <eet><trzba> parametry potrebne pro ulozeni trzby
        /// 2. parametry sluzby rika:
        ///         - kde se nachazi PKCS12 certifikat
        ///         - jake ma heslo
        ///         - jestli se odesila do produkcniho modu nebo playground
        ///         - atd...
        /// </remarks>
        private bool parseTrzba(string trzbaxml, string serviceparamsxml, out string trzbaxmlparsed)
        {
            // success starts true and nothing below sets it false. Bad input ends the method with
            // an exception instead, and neither caller catches it.
            bool success = true;
            // This is only a fallback value for the out parameter; it is replaced by the
            // re-serialized sale at the end.
            trzbaxmlparsed = trzbaxml;
            XmlNode x;
            DateTime resultdatetime;
            // Must run before any field is set, because the helper is shared across calls and the
            // fields below are assigned only when present or nonzero.
            eet.ResetExt();

            XmlDocument parameters = new XmlDocument();
            XmlDocument trzba = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by either input are not
            // fetched while loading.
            parameters.XmlResolver = null;
            trzba.XmlResolver = null;

            // LoadXml throws XmlException on malformed input in either string, before any field is
            // read.
            parameters.LoadXml(serviceparamsxml);
            trzba.LoadXml(trzbaxml);

            XmlNode trzbanode, p2;

            #region parametry sluzby
            bool neprodukcni = false;
            // Only text that bool.TryParse accepts as true switches to the test endpoint; a
            // missing or unparseable value keeps production.
            x = parameters.DocumentElement.SelectSingleNode("/eet/serviceparams/neprodukcni");
            if (x != null)
            {
                bool result = false;
                if (bool.TryParse(x.InnerText, out result))
                {
                    neprodukcni = result;
                }
            }

            if (neprodukcni)
            {
                // An appSettings entry in the host configuration overrides the URL stored in the
                // resources. The ?? falls back only when the key is absent.
                eet.UrlAddress = ConfigurationManager.AppSettings["EETServicePlayGroundUrlAddress"] ?? Properties.Resources.EETServicePlayGroundUrlAddress;
            }
            else
            {
                eet.UrlAddress = ConfigurationManager.AppSettings["EETServiceUrlAddress"] ?? Properties.Resources.EETServiceUrlAddress;
            }

            bool loadcert = true;
            string certid = string.Empty;
            // The certificate ID is mandatory, and it decides whether the certificate file is
            // loaded again.
            x = parameters.DocumentElement.SelectSingleNode("/eet/serviceparams/certificateid");
            if (x != null)
            {
                certid = x.InnerText;
                // For example, if a previous call loaded ID "A", passing "A" again skips loading,
                // while passing "B" or an empty ID loads the file.
                loadcert = !CheckLastLoadedCertByID(certid);
            }
            else
            {
                throw new Exception("ID certifikátu není uvedené.");
            }

            if (loadcert)
            {
                // The file path and password are read only when a load is needed, so with a
                // matching cached ID they may be absent.
                x = parameters.DocumentElement.SelectSingleNode("/eet/serviceparams/certificatefilespec");
                if (x != null)
                {
                    p2 = parameters.DocumentElement.SelectSingleNode("/eet/serviceparams/certificatepassword");
                    // When this returns, certid is recorded, so the next call with the same ID
                    // skips this block.
                    LoadCertificate(x.InnerText, p2.InnerText, certid);
                }
                else
                {
                    throw new Exception("Soubor s certifikátem poplatníka není uvedený.");
                }
            }

            #endregion parametry sluzby

            #region trzba


            // Parent for the elements this method appends. Generated values are written back here
            // so that the returned XML holds what is actually sent.
            trzbanode = trzba.DocumentElement.SelectSingleNode("/eet/trzba");

            // uuid_zpravy
            string uuid = string.Empty;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/uuid_zpravy");
            if (x != null)
            {
                uuid = x.InnerText;
            }
            // An empty or missing uuid gets a generated one, which is also written back so the
            // caller can resend with the same ID; a supplied uuid goes into the header as it is.
            if (string.IsNullOrEmpty(uuid))
            {
                eet.Hlavicka.uuid_zpravy = eet.GenerateUUID();
                if (x == null)
                {
                    x = trzbanode.AppendChild(trzba.CreateElement("uuid_zpravy"));
                }
                x.InnerText = eet.Hlavicka.uuid_zpravy;
            }
            else
            {
                eet.Hlavicka.uuid_zpravy = uuid;
            }
            
            // dat_odesl
            DateTime datodesl = DateTime.Now;
            // The send time defaults to now. A present but unparseable value is also replaced by
            // now and then overwritten in the XML.
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dat_odesl");
            if (x != null && DateTime.TryParse(x.InnerText, out resultdatetime))
            {
                datodesl = resultdatetime;
            }
            eet.Hlavicka.dat_odesl = eet.FormatDate(datodesl);
            
            if (x == null)
            {
                x = trzbanode.AppendChild(trzba.CreateElement("dat_odesl"));
            }
            // Written with the current culture's default DateTime format, so the output text can
            // differ from the input format even when the input parsed.
            x.InnerText = datodesl.ToString(); 

            
            // prvni zaslani
            bool first_processing = true;
            // A missing or unparseable prvni_zaslani counts as a first submission.
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/prvni_zaslani");
            if (x != null)
            {
                bool result = false;
                if (bool.TryParse(x.InnerText, out result))
                {
                    first_processing = result;
                }
            }
            eet.Hlavicka.prvni_zaslani = first_processing;

            // overovaci mod
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/overeni");
            // overeni is flagged as specified only when it parses, so an invalid value leaves
            // verification mode off as ResetExt left it.
            if (x != null)
            {
                bool result = false;
                if (bool.TryParse(x.InnerText, out result))
                {
                    eet.Hlavicka.overeniSpecified = true;
                    eet.Hlavicka.overeni = result;
                }
            }

            // dic_popl
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dic_popl");
            // dic_popl, id_provoz, id_pokl, porad_cislo, dat_trzby and celk_trzba are required. A
            // missing element leaves x null and the InnerText access throws, and an unparseable
            // number or date throws from Parse.
            eet.Data.dic_popl = x.InnerText;

            // dic_poverujiciho
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dic_poverujiciho");
            if (x != null)
            {
                eet.Data.dic_poverujiciho = x.InnerText;
            }

            // id_provoz
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/id_provoz");
            eet.Data.id_provoz = int.Parse(x.InnerText);

            // id_pokl
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/id_pokl");
            eet.Data.id_pokl = x.InnerText;

            // rezim
            int mode = 0;
            // rezim defaults to 0 when missing or not an integer.
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/rezim");
            if (x != null)
            {
                int result = 0;
                if (int.TryParse(x.InnerText, out result))
                {
                    mode = result;
                }
            }
            eet.Data.rezim = mode;

            // porad_cislo
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/porad_cislo");
            // The source element is named porad_cislo, while the helper field is porad_cis.
            eet.Data.porad_cis = x.InnerText;

            // dat_trzby 
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dat_trzby");
            // DateTime.Parse uses the current culture, so the text must be in a form that culture
            // accepts.
            eet.Data.dat_trzby = eet.FormatDate(DateTime.Parse(x.InnerText));

            // celk_trzba
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/celk_trzba");
            // decimal.Parse also uses the current culture. For example, "123,50" reads as 123.50
            // under a Czech culture but as 12350 under en-US, where the comma is a group
            // separator.
            eet.Data.celk_trzba = eet.FormatMoney(decimal.Parse(x.InnerText));

            // zakl_dan1
            decimal tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/zakl_dan1");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.zakl_dan1Specified = true;
                eet.Data.zakl_dan1 = eet.FormatMoney(tmpdecimal);
            }

            // zakl_dan2
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/zakl_dan2");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.zakl_dan2Specified = true;
                eet.Data.zakl_dan2 = eet.FormatMoney(tmpdecimal);
            }

            // zakl_dan3
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/zakl_dan3");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.zakl_dan3Specified = true;
                eet.Data.zakl_dan3 = eet.FormatMoney(tmpdecimal);
            }

            // zakl_nepodl_dph
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/zakl_nepodl_dph");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.zakl_nepodl_dphSpecified = true;
                eet.Data.zakl_nepodl_dph = eet.FormatMoney(tmpdecimal);
            }

            // dan1
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dan1");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.dan1Specified = true;
                eet.Data.dan1 = eet.FormatMoney(tmpdecimal);
            }

            // dan2
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dan2");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.dan2Specified = true;
                eet.Data.dan2 = eet.FormatMoney(tmpdecimal);
            }

            // dan3
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/dan3");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.dan3Specified = true;
                eet.Data.dan3 = eet.FormatMoney(tmpdecimal);
            }

            // cerp_zuct
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/cerp_zuct");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.cerp_zuctSpecified = true;
                eet.Data.cerp_zuct = eet.FormatMoney(tmpdecimal);
            }

            // cest_sluz
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/cest_sluz");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.cest_sluzSpecified = true;
                eet.Data.cest_sluz = eet.FormatMoney(tmpdecimal);
            }

            // pouzit_zboz1
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/pouzit_zboz1");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.pouzit_zboz1Specified = true;
                eet.Data.pouzit_zboz1 = eet.FormatMoney(tmpdecimal);
            }

            // pouzit_zboz2
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/pouzit_zboz2");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.pouzit_zboz2Specified = true;
                eet.Data.pouzit_zboz2 = eet.FormatMoney(tmpdecimal);
            }

            // pouzit_zboz3
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/pouzit_zboz3");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.pouzit_zboz3Specified = true;
                eet.Data.pouzit_zboz3 = eet.FormatMoney(tmpdecimal);
            }

            // urceno_cerp_zuct
            tmpdecimal = 0;
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/urceno_cerp_zuct");
            if (x != null)
            {
                tmpdecimal = decimal.Parse(x.InnerText);
            }
            if (tmpdecimal != 0)
            {
                eet.Data.urceno_cerp_zuctSpecified = true;
                eet.Data.urceno_cerp_zuct = eet.FormatMoney(tmpdecimal);
            }

            // bkp /pkp
            eet.VypoctiPKPaBKP();
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/bkp");
            if (x == null)
            {
                x = trzbanode.AppendChild(trzba.CreateElement("bkp"));
            }
            // Existing bkp and pkp elements in the input are overwritten with the freshly computed
            // codes.
            x.InnerText = eet.BKP; 
            x = trzba.DocumentElement.SelectSingleNode("/eet/trzba/pkp");
            if (x == null)
            {
                x = trzbanode.AppendChild(trzba.CreateElement("pkp"));
            }
            x.InnerText = eet.PKP; 
            #endregion trzba

            // vystupni parsovana tzrba
            using (var stringWriter = new StringWriter())
            {
                using (var xmlTextWriter = XmlWriter.Create(stringWriter))
                {
                    trzba.WriteTo(xmlTextWriter);
                    xmlTextWriter.Flush();
                    trzbaxmlparsed = stringWriter.GetStringBuilder().ToString();
                }
            }
            // vraceno true pokud se podarilo zparsovat trzbu
            return success;
        }

        /// <summary>
        /// udaje k certifikatu
        /// </summary>
        /// <param name="filename">cesta k PKCS12 certifikatu poplatnika</param>
        /// <param name="password">heslo k certifikatu poplatnika</param>
        /// <returns>
        /// true pokud se dari nacist cetifikat
        /// </returns>
        /// <remarks>pokud se povede nacist certifikat, zmeni se hodnota _lastLoadedCertLoadingId </remarks>
        public bool LoadCertificate(string filename, string password, string certloadingid)
        {
            // success is never changed, so this returns true whenever eet.LoadCertificate returns.
            // If that call throws, the stored ID stays as it was and the next call with the same
            // ID loads again.
            bool success = true;

            // zavolani metody EETHelperu
            eet.LoadCertificate(filename, password);

            if (success)
            {
                _lastLoadedCertLoadingId = certloadingid;
            }
            return success;
        }
        
        /// <summary>
        /// Metoda pro kontrolu - jestli se nebude nacitat certifikat pokazde
        /// </summary>
        /// <param name="certloadingid">ID certifikatu</param>
        /// <returns>
        /// true pokud je certifikat naposledy nacteny stejny jako predany ID, jinak false
        /// </returns>
        /// <remarks>
        /// Metoda pro potreba aplikace, aby se certifikat nenacital pokazde.
        /// Aplikace by mela generovat id certifikatu, pokud se certifikat nezmeni, uzivatelske 
        /// rozhrani se inicializuje s pouzitim stejneho id certifikatu, pokud ano, dojde k nacteni certifikatu
        /// </remarks>
        public bool CheckLastLoadedCertByID(string certloadingid)
        {
            // For example, stored "A" and asked "A" gives true, while stored "A" and asked ""
            // gives false. With nothing stored, any ID gives false, so the first call on an
            // instance always loads.
            bool result = false;
            if (!string.IsNullOrEmpty(_lastLoadedCertLoadingId) && !string.IsNullOrEmpty(certloadingid))
            {
                result = (_lastLoadedCertLoadingId == certloadingid);
            }
            return result;
        }

        /// <summary>
        /// metoda pro kompletovani tzrby ve zjednodusenem modu EET
        /// </summary>
        /// <param name="trzbaxml">data trzby v XML</param>
        /// <param name="serviceparamsxml">data parametru sluzby v XML</param>
        /// <returns></returns>
        public string KompletovatTrzbu(string trzbaxml, string serviceparamsxml)
        {
            // Builds a response without sending anything. parseTrzba still loads the certificate
            // if needed and computes BKP and PKP, and the completed sale is echoed back.
            string trzbaxmlparsed = string.Empty;
            string outstring = string.Empty;
            // trzba is filled only from parseTrzba's output, never directly from the caller's
            // string.
            XmlDocument trzba = new XmlDocument();
            trzba.XmlResolver = null;
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;
            XmlElement root;
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", null, null);
            xmldecl.Encoding = "UTF-8";
            xmldecl.Standalone = "yes";

            // The document is still empty here, so root is null and InsertBefore places the
            // declaration as the first node.
            root = xmldoc.DocumentElement;
            xmldoc.InsertBefore(xmldecl, root);

            XmlElement resroot;
            XmlElement xnstatus;
            XmlNode xnsuccess;

            // Response skeleton of response, status and success. The success text is filled in
            // once the outcome is known.
            resroot = (XmlElement)xmldoc.AppendChild(xmldoc.CreateElement("response"));
            xnstatus = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("status"));
            xnsuccess = xnstatus.AppendChild(xmldoc.CreateElement("success"));

            bool success = parseTrzba(trzbaxml, serviceparamsxml, out trzbaxmlparsed);

            if (success)
            {
                trzba.LoadXml(trzbaxmlparsed);
                // Only the first trzba element is copied into the response. ImportNode is needed
                // because that node belongs to another XmlDocument.
                XmlNodeList trzbalist = trzba.GetElementsByTagName("trzba");
                XmlNode trzbanode = null;
                foreach (XmlNode tn in trzbalist)
                {
                    trzbanode = tn;
                    break;
                }
                XmlNode trzbanodexml;
                XmlElement potvrzeni;
                trzbanodexml = xmldoc.ImportNode(trzbanode, true);
                resroot.AppendChild(trzbanodexml);
                potvrzeni = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("potvrzeni"));
                // Outside verification mode the fik element is left empty, since no service call
                // produced one. In verification mode a fixed message is returned instead.
                if( !eet.Hlavicka.overeni)
                {
                    potvrzeni.AppendChild(xmldoc.CreateElement("fik")).InnerText = string.Empty;
                }
                else
                {
                    potvrzeni.AppendChild(xmldoc.CreateElement("text")).InnerText = "Tržba byla zkompletována ve zjednodušeném režimu úspěšně.";
                }
            }
            else
            {
                xnstatus.AppendChild(xmldoc.CreateElement("chybakod")).InnerText = "I9999";
                xnstatus.AppendChild(xmldoc.CreateElement("chyba")).InnerText = "Chyba parsování tržby.";
            }
            
            // Lower-cased to give XML-style "true" or "false" instead of .NET's "True" or "False".
            xnsuccess.InnerText = success.ToString().ToLower();

            using (var stringWriter = new StringWriter())
            {
                using (var xmlTextWriter = XmlWriter.Create(stringWriter))
                {
                    xmldoc.WriteTo(xmlTextWriter);
                    xmlTextWriter.Flush();
                    outstring = stringWriter.GetStringBuilder().ToString();
                }
            }
            return outstring;
        }

        /// <summary>
        /// metoda pro odeslani trzby
        /// </summary>
        /// <param name="trzbaxml">data trzby v XML</param>
        /// <param name="serviceparamsxml">data parametru sluzby v XML</param>
        /// <returns></returns>
        public string OdeslatTrzbu(string trzbaxml, string serviceparamsxml)
        {
            string trzbaxmlparsed = string.Empty;
            string outstring = string.Empty;
            XmlDocument trzba = new XmlDocument();
            trzba.XmlResolver = null;
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;
            XmlElement root;
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", null, null);
            xmldecl.Encoding = "UTF-8";
            xmldecl.Standalone = "yes";

            root = xmldoc.DocumentElement;
            xmldoc.InsertBefore(xmldecl, root);
            
            XmlElement resroot;
            XmlElement xnstatus;
            XmlNode xnsuccess;
            
            resroot = (XmlElement)xmldoc.AppendChild(xmldoc.CreateElement("response"));
            xnstatus = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("status"));
            xnsuccess = xnstatus.AppendChild(xmldoc.CreateElement("success"));
            
            // success = true if trzba parsed
            bool success = parseTrzba(trzbaxml, serviceparamsxml, out trzbaxmlparsed);

            if (success)
            {
                trzba.LoadXml(trzbaxmlparsed);
                // Sends the request that parseTrzba built in the helper. trzba is loaded only so
                // the sale can be copied into the response.
                success = eet.OdeslaniTrzby();

                // The reply header is written whether or not sending succeeded. dat_odmit and
                // dat_prij appear only when the reply set their Specified flags.
                XmlElement odpovedhlavicka = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("odpovedhlavicka"));
                odpovedhlavicka.AppendChild(xmldoc.CreateElement("bkp")).InnerText = eet.OdpovedHlavicka.bkp;
                odpovedhlavicka.AppendChild(xmldoc.CreateElement("uuid_zpravy")).InnerText = eet.OdpovedHlavicka.uuid_zpravy;
                if (eet.OdpovedHlavicka.dat_odmitSpecified)
                {
                    // DateTime.ToString uses the current culture's format.
                    odpovedhlavicka.AppendChild(xmldoc.CreateElement("dat_odmit")).InnerText = eet.OdpovedHlavicka.dat_odmit.ToString();
                }
                if (eet.OdpovedHlavicka.dat_prijSpecified)
                {
                    odpovedhlavicka.AppendChild(xmldoc.CreateElement("dat_prij")).InnerText = eet.OdpovedHlavicka.dat_prij.ToString();
                }

                XmlNodeList trzbalist = trzba.GetElementsByTagName("trzba");
                XmlNode trzbanode = null;
                foreach (XmlNode tn in trzbalist)
                {
                    trzbanode = tn;
                    break;
                }
                XmlNode trzbanodexml;
                XmlElement responseerrors, item;
                trzbanodexml = xmldoc.ImportNode(trzbanode, true);
                resroot.AppendChild(trzbanodexml);
                // nacteni odpovedi
                if (success) 
                {
                    // success is written here and rewritten below if validation of the reply
                    // fails.
                    xnsuccess.InnerText = success.ToString().ToLower();
                    XmlElement potvrzeni = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("potvrzeni"));
                    potvrzeni.AppendChild(xmldoc.CreateElement("fik")).InnerText = eet.Potvrzeni.fik;
                    // Warnings from an accepted reply are listed with their text and code; the
                    // varovani element is added only when there is at least one.
                    List<global::EETLibrary.EET.OdpovedVarovaniType> listVarov = eet.Varovani;
                    if (listVarov.Count > 0)
                    {
                        var varovani = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("varovani"));
                        foreach (global::EETLibrary.EET.OdpovedVarovaniType varov in listVarov)
                        {
                            item = (XmlElement)varovani.AppendChild(xmldoc.CreateElement("varovaniitem"));
                            item.AppendChild(xmldoc.CreateElement("text")).InnerText = eet.ConcatText(varov.Text);
                            item.AppendChild(xmldoc.CreateElement("kod")).InnerText = varov.kod_varov.ToString();
                        }
                    }
                    List<string> listError;
                    // ValidujOdpoved can still turn an accepted reply into failure, and its
                    // messages are listed under responseerrors.
                    success = eet.ValidujOdpoved(out listError);

                    if (!success)
                    {
                        xnsuccess.InnerText = success.ToString().ToLower();
                        responseerrors = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("responseerrors"));
                        foreach (string err in listError)
                        {
                            item = (XmlElement)responseerrors.AppendChild(xmldoc.CreateElement("responseerrorsitem"));
                            item.AppendChild(xmldoc.CreateElement("text")).InnerText = err;
                        }

                    }
                }
                else
                {
                    // In verification mode, a failed send with error code 0 counts as success and
                    // its text becomes the confirmation. Otherwise, or with any other code, the
                    // code and text go into status.
                    if (eet.Hlavicka.overeni)
                    {
                        success = (eet.Chyba.kod == 0);
                    }
                    xnsuccess.InnerText = success.ToString().ToLower();
                    if (!success)
                    {
                        xnstatus.AppendChild(xmldoc.CreateElement("chybakod")).InnerText = eet.Chyba.kod.ToString();
                        xnstatus.AppendChild(xmldoc.CreateElement("chyba")).InnerText = eet.ConcatText(eet.Chyba.Text);
                    }
                    else 
                    {
                        var potvrzeni = (XmlElement)resroot.AppendChild(xmldoc.CreateElement("potvrzeni"));
                        potvrzeni.AppendChild(xmldoc.CreateElement("text")).InnerText = eet.ConcatText(eet.Chyba.Text);
                    }
                }
            }
            else
            {
                // The parse error uses a fixed code and message instead of a service reply.
                xnsuccess.InnerText = success.ToString().ToLower();
                xnstatus.AppendChild(xmldoc.CreateElement("chybakod")).InnerText = "I9999";
                xnstatus.AppendChild(xmldoc.CreateElement("chyba")).InnerText = "Chyba parsování tržby.";
            }

            using (var stringWriter = new StringWriter())
            {
                using (var xmlTextWriter = XmlWriter.Create(stringWriter))
                {
                    xmldoc.WriteTo(xmlTextWriter);
                    xmlTextWriter.Flush();
                    outstring = stringWriter.GetStringBuilder().ToString();
                }
            }
            return outstring;
        }
    }
}
