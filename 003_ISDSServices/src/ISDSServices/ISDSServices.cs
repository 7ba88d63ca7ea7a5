/*
 * Wraps an ISDSBox instance behind a COM-visible class whose methods take XML strings from the
 * caller and return XML strings. The two fields are shared state: SetupProxy fills _proxy, and a
 * login constructor or an Inititialize method fills _dsbox, passing in whatever proxy exists at
 * that moment. CreateMessage, FindDataBox and GetMessagesChanges load their input with external
 * resolution turned off and copy named elements into request objects, using empty strings for
 * missing text fields. Each of them, like GetOwnerInfoFromLogin, then calls _dsbox, treats a
 * status code starting with "0" as success, and writes a Response document with a Status block
 * plus any results. EncodeFileToBase64String does not touch either field.
 */
using System;
using System.Net;

using System.Xml;
using System.IO;
using System.Runtime.InteropServices;

namespace ISDSServices
{

	/// <summary>
	/// AutoDual exposes the public methods to COM clients through a generated dual interface,
	/// ProgId is the name a COM caller uses to create the object, and ComSourceInterfaces names
	/// IISDSServicesDll as the source interface for COM events.
	/// </summary>
	[ComVisible(true),ClassInterface(ClassInterfaceType.AutoDual),ProgId("ISDSWSCom.ISDSServicesClass"),ComSourceInterfaces(typeof(IISDSServicesDll))]
	public class ISDSServices : IISDSServicesDll
	{
		/// <summary>
		/// Stays null until the first SetupProxy call and is never replaced after that, because
		/// every SetupProxy overload does nothing once it is non-null.
		/// </summary>
		private WebProxy _proxy;
		/// <summary>
		/// Stays null until a login constructor or an Inititialize method runs; the service methods
		/// use it without a null check, so calling them first throws NullReferenceException.
		/// </summary>
		private ISDSBox _dsbox;
		
		/// <summary>
		/// A COM client gets this constructor, so it must call SetupProxy if needed and then an
		/// Inititialize overload before any service method.
		/// </summary>
		public ISDSServices()
		{
		}

		/// <summary>
		/// Builds a production box with password login and no proxy; a later SetupProxy call still
		/// reaches it through SetProxy.
		/// </summary>
		public ISDSServices(string LoginName, string Password)
		{
			_dsbox = new ISDSBox(LoginType.Password, PortalType.Prod, LoginName, Password, null, null);
		}

		/// <summary>
		/// Builds a production box with certificate login from the given file and no proxy at
		/// first.
		/// </summary>
		public ISDSServices(string CertFileName) 
		{
			_dsbox = new ISDSBox(LoginType.Cert, PortalType.Prod, null, null, CertFileName, null);
		}


		public void SetupProxy(string tcProxyServer, int tiProxyPort)
		{
			// Only the first call has any effect; a second call with another host or port is
			// ignored without error.
			if (_proxy == null)
			{
				UriBuilder uriBuilder = new UriBuilder();
				uriBuilder.Host = tcProxyServer;
				uriBuilder.Port = tiProxyPort;
				_proxy = new WebProxy(uriBuilder.Uri);	 
				// A mailbox made before the proxy goes through it from now on too.
				if (_dsbox != null)
					_dsbox.SetProxy(_proxy);
			}
		}

		/// <summary>
		/// The inner call creates _proxy, and the credentials are attached afterwards. Because the
		/// null check is repeated here, credentials are set only when this call is the one that
		/// creates the proxy.
		/// </summary>
		public void SetupProxy(string tcProxyServer, int tiProxyPort, string tsProxyUser, string tsProxyPassword)
		{
			if (_proxy == null)
			{
				SetupProxy(tcProxyServer, tiProxyPort);
				_proxy.Credentials = new System.Net.NetworkCredential(tsProxyUser, tsProxyPassword);	 
			}
		}

		/// <summary>
		/// Same as the four-argument overload, but the credential also carries a domain.
		/// </summary>
		public void SetupProxy(string tcProxyServer, int tiProxyPort, string tsProxyUser, string tsProxyPassword, string tsProxyDomain)
		{
			if (_proxy == null)
			{
				SetupProxy(tcProxyServer, tiProxyPort);
				_proxy.Credentials = new System.Net.NetworkCredential(tsProxyUser, tsProxyPassword, tsProxyDomain);	 
			}
		}

		/// <summary>
		/// Replaces any existing box and passes the current _proxy, which is null if SetupProxy has
		/// not run yet, so the proxy must be set before this call to be handed over here.
		/// </summary>
		public void Inititialize(string LoginName, string Password)
		{
			_dsbox = new ISDSBox(LoginType.Password, PortalType.Prod, LoginName, Password, null, _proxy);
		}

		/// <summary>
		/// Certificate counterpart of the password Inititialize, also against the production
		/// portal.
		/// </summary>
		public void Inititialize(string CertFileName)
		{
			_dsbox = new ISDSBox(LoginType.Cert, PortalType.Prod, null, null, CertFileName, _proxy);
		}

		/// <summary>
		/// Differs from Inititialize only in passing PortalType.CZebox instead of PortalType.Prod.
		/// </summary>
		public void InititializeAsTest(string LoginName, string Password)
		{
			_dsbox = new ISDSBox(LoginType.Password, PortalType.CZebox, LoginName, Password, null, _proxy);
		}

		public void InititializeAsTest(string CertFileName)
		{
			_dsbox = new ISDSBox(LoginType.Cert, PortalType.CZebox, null, null, CertFileName, _proxy);
		}

		/// <summary>
		/// Fills an envelope from /message/envelope and a file array from /message/files, sends
		/// both through SendMessage, and returns a Response document that carries dmID only on
		/// success. Malformed input makes LoadXml throw XmlException out of this method.
		/// </summary>
		public string CreateMessage(string messagexml)
		{
			bool lbSuccess = false;
			string lsResponse = string.Empty;
			tMessageCreateOutput loSoapOutput;
			tMessageCreateInputDmEnvelope loEnvelope = new tMessageCreateInputDmEnvelope();
			XmlDocument loMessageDoc = new XmlDocument();

			//load xml input
			loMessageDoc.XmlResolver = null;
			// The XmlResolver is null, so the input cannot pull in external DTDs or entities while
			// loading.
			loMessageDoc.LoadXml(messagexml);
			XmlNode loNode;

			//prepare envelope
			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dbIDRecipient");
			// A missing element gives an empty string rather than null, so every string field of
			// the envelope is always assigned.
			loEnvelope.dbIDRecipient = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmAnnotation");
			loEnvelope.dmAnnotation = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmToHands");
			loEnvelope.dmToHands = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmPersonalDelivery");
			// Boolean fields are set only when their element exists. TryParse accepts "true" or
			// "false" in any letter case, and any other text such as "yes" or "1" leaves the value
			// false.
			if (loNode != null)
			{
				bool lbdmPersonalDelivery = false;
				Boolean.TryParse(loNode.InnerText, out lbdmPersonalDelivery);
				loEnvelope.dmPersonalDelivery = lbdmPersonalDelivery;
			}

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmRecipientRefNumber");
			loEnvelope.dmRecipientRefNumber = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmRecipientIdent");
			loEnvelope.dmRecipientIdent = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmSenderRefNumber");
			loEnvelope.dmSenderRefNumber = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmSenderIdent");
			loEnvelope.dmSenderIdent = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmLegalTitleLaw");
			loEnvelope.dmLegalTitleLaw = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmLegalTitleYear");
			loEnvelope.dmLegalTitleYear = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmLegalTitleSect");
			loEnvelope.dmLegalTitleSect = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmLegalTitlePar");
			loEnvelope.dmLegalTitlePar = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmLegalTitlePoint");
			loEnvelope.dmLegalTitlePoint = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmOVM");
			if(loNode != null)
			{
				bool lbdmOVM = false;
				Boolean.TryParse(loNode.InnerText, out lbdmOVM);
				loEnvelope.dmOVM = lbdmOVM;
			}

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmPublishOwnID");
			if(loNode != null)
			{
				bool lbdmPublishOwnId = false;
				Boolean.TryParse(loNode.InnerText, out lbdmPublishOwnId);
				loEnvelope.dmPublishOwnID = lbdmPublishOwnId;
			}

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/envelope/dmType");
			loEnvelope.dmType = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loMessageDoc.DocumentElement.SelectSingleNode("/message/files");

			
			// Stays null when /message/files is absent, and SendMessage then receives null instead
			// of an empty array.
			tFilesArrayDmFile[] loFiles = null;
			if(loNode != null)
			{
				// One slot for each child node of files; the children's element names are not
				// checked.
				loFiles = new tFilesArrayDmFile[loNode.ChildNodes.Count];

				int i = 0; //index v poli loFiles
				foreach (XmlNode loFlNode in loNode.ChildNodes)
				{

					tFilesArrayDmFile loFile = new tFilesArrayDmFile();
					
					// i is raised before it is used, so it runs from 1 to n. The first child sees
					// i == 1 and is stored at loFiles[0].
					i++; //toto pouzite 2 krat (pre hlavne atributy aj pre file attribut)

					loNode = loFlNode.SelectSingleNode("dmFileDescr");
					loFile.dmFileDescr = loNode != null ? loNode.InnerText : string.Empty;

					loNode = loFlNode.SelectSingleNode("dmFileGuid");
					loFile.dmFileGuid = loNode != null ? loNode.InnerText : string.Empty;

					loNode = loFlNode.SelectSingleNode("dmUpFileGuid");
					loFile.dmUpFileGuid = loNode != null ? loNode.InnerText : string.Empty;
					
					loNode = loFlNode.SelectSingleNode("dmMimeType");
					loFile.dmMimeType = loNode != null ? loNode.InnerText : string.Empty;

					loNode = loFlNode.SelectSingleNode("dmFileMetaType");
					if(loNode != null) 
					{
						// The match is case-sensitive, and text other than these four leaves
						// dmFileMetaType untouched by the switch.
						switch (loNode.InnerText)
						{
							case "main":
								loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main;
								break;
							case "enclosure":
								loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.enclosure;
								break;
							case "signature":
								loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.signature;
								break;
							case "meta":
								loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.meta;
								break;
						}
					}
					else
					{
						// Used only when the element is missing: three files without
						// dmFileMetaType become main, enclosure and enclosure, in document order.
						if (i==1)  //prvy (co nema filemetatype nastavime ako main)
							loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.main; 
						else
							loFile.dmFileMetaType = tFilesArrayDmFileDmFileMetaType.enclosure; //ostatny dame ako enclosure
					}

					loNode = loFlNode.SelectSingleNode("dmFormat");
					loFile.dmFormat = loNode != null ? loNode.InnerText : string.Empty;

					// filepath takes priority over fileasbase64string, so if both are present only
					// the disk file is used; if neither is present, Item is never assigned.
					loNode = loFlNode.SelectSingleNode("filepath");
					if(loNode != null)
					{
						//ak je zadana cesta k suboru tak nacitame a nastavime do objektu sloboy vo formate byte array
						byte[] loFileAsByteArray;
						// Any open or read failure stops the message and reaches the caller.
						FileStream loFStream;
						loFStream = new FileStream(loNode.InnerText, FileMode.Open, FileAccess.Read); 
						loFileAsByteArray = new byte[loFStream.Length];
						loFStream.Read(loFileAsByteArray, 0, (int)loFStream.Length); 
						loFStream.Close();

						// The server receives the file's bytes, not its path, so the path only has
						// to be readable on this machine.
						loFile.Item = loFileAsByteArray;				
					}
					else
					{
						//ak je v parametru strng skus to nastavit rovno ako back64string 
						loNode = loFlNode.SelectSingleNode("fileasbase64string");
						if(loNode != null)
						{
							// Like an unreadable file path, invalid base64 throws FormatException
							// out of CreateMessage.
							loFile.Item = Convert.FromBase64String(loNode.InnerText);
						}
					}

					loFiles[i - 1] = loFile;
				}

			}

			// Any exception from the SOAP call passes straight to the caller, with no Response
			// document built.
			loSoapOutput = _dsbox.SendMessage(loEnvelope, loFiles);

			// Only the first character decides success: a code such as "0000" gives true, and one
			// starting with "1" gives false.
			if (loSoapOutput.dmStatus.dmStatusCode.Substring(0, 1) == "0") 	//0000.0000 - 0099.9999 - success, 1000.0000- 9000.0000 - failed
				lbSuccess = true;

			XmlDocument loResponseDoc = new XmlDocument();  
			XmlElement loElResponse = (XmlElement)loResponseDoc.AppendChild(loResponseDoc.CreateElement("Response"));  
			XmlElement loElStatus = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Status"));  
			// bool.ToString gives "True" or "False", and ToLower turns that into the "true" or
			// "false" that XML booleans use.
			loElStatus.AppendChild(loResponseDoc.CreateElement("Success")).InnerText = lbSuccess.ToString().ToLower();  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusCode")).InnerText = loSoapOutput.dmStatus.dmStatusCode;  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusMessage")).InnerText = loSoapOutput.dmStatus.dmStatusMessage;  
			// dmID is written only on success, so callers must read Success before they look for
			// it.
			if (lbSuccess) 
				loElResponse.AppendChild(loResponseDoc.CreateElement("dmID")).InnerText = loSoapOutput.dmID;  
			// StringWriter reports UTF-16, so the XML declaration written by XmlWriter says
			// utf-16. Flush pushes the buffered output into sw before its text is read.
			using (StringWriter sw = new StringWriter())  
			{  
				using (XmlWriter xw = XmlWriter.Create(sw))  
				{  
					loResponseDoc.WriteTo(xw);  
					xw.Flush();  
					lsResponse = sw.GetStringBuilder().ToString();  
				}  
			}
	 
			return lsResponse;  
		}

		/// <summary>
		/// Needs no input. On success it adds the logged-in owner's dbID and firmName directly
		/// under Response, not inside a Results element.
		/// </summary>
		public string GetOwnerInfoFromLogin()
		{
			bool lbSuccess = false;
			string lsResponse = string.Empty;

			tGetOwnInfoOutput loSoapOutput = _dsbox.GetOwnerInfoFromLogin();


			// Same leading-"0" rule as CreateMessage, but read from dbStatus instead of dmStatus.
			if (loSoapOutput.dbStatus.dbStatusCode.StartsWith("0"))
				lbSuccess = true;

			XmlDocument loResponseDoc = new XmlDocument();  

			XmlElement loElResponse = (XmlElement)loResponseDoc.AppendChild(loResponseDoc.CreateElement("Response"));  
			XmlElement loElStatus = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Status"));  
			loElStatus.AppendChild(loResponseDoc.CreateElement("Success")).InnerText = lbSuccess.ToString().ToLower();  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusCode")).InnerText = loSoapOutput.dbStatus.dbStatusCode;  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusMessage")).InnerText = loSoapOutput.dbStatus.dbStatusMessage;  
			
			if (lbSuccess) 
			{
				tDbOwnerInfo loOwninfo = loSoapOutput.dbOwnerInfo;
				loElResponse.AppendChild(loResponseDoc.CreateElement("dbID")).InnerText = loOwninfo.dbID;  
				loElResponse.AppendChild(loResponseDoc.CreateElement("firmName")).InnerText = loOwninfo.firmName; 
			}

			using (StringWriter sw = new StringWriter())  
			{  
				using (XmlWriter xw = XmlWriter.Create(sw))  
				{  
					loResponseDoc.WriteTo(xw);  
					xw.Flush();  
					lsResponse = sw.GetStringBuilder().ToString();  
				}  
	} 
	 
			return lsResponse;  
		}

		/// <summary>
		/// Reads search criteria from /ownerinfo, calls FindDataBox and returns one Result element
		/// for each returned owner.
		/// </summary>
		public string FindDataBox(string findcriteriaxml)
		{
			bool lbSuccess = false;
			string lsResponse = string.Empty;
			tDbOwnerInfo loFindCriteria = new tDbOwnerInfo();

			//load xml input
			XmlDocument loFindCriteriaXml = new XmlDocument();
			loFindCriteriaXml.XmlResolver = null;
			loFindCriteriaXml.LoadXml(findcriteriaxml);
			XmlNode loNode;

			//prepare input criteria
			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/dbType");
			// Unknown dbType text sets the field to null explicitly, while a missing element
			// leaves it as the new object had it.
			if (loNode != null)
			{
				switch (loNode.InnerText)
				{
					case "FO" :
						loFindCriteria.dbType = tDbType.FO;
						break;
					case "PFO":
						loFindCriteria.dbType = tDbType.PFO;
						break;
					case "PFO_ADVOK":
						loFindCriteria.dbType = tDbType.PFO_ADVOK;
						break;
					case "PFO_DANPOR":
						loFindCriteria.dbType = tDbType.PFO_DANPOR;
						break;
					case "PFO_INSSPR":
						loFindCriteria.dbType = tDbType.PFO_INSSPR;
						break;
					case "PO":
						loFindCriteria.dbType = tDbType.PO;
						break;
					case "PO_ZAK":
						loFindCriteria.dbType = tDbType.PO_ZAK;
						break;
					case "PO_REQ":
						loFindCriteria.dbType = tDbType.PO_REQ;
						break;
					case "OVM":
						loFindCriteria.dbType = tDbType.OVM;
						break;
					case "OVM_NOTAR":
						loFindCriteria.dbType = tDbType.OVM_NOTAR;
						break;
					case "OVM_EXEKUT":
						loFindCriteria.dbType = tDbType.OVM_EXEKUT;
						break;
					case "OVM_REQ":
						loFindCriteria.dbType = tDbType.OVM_REQ;
						break;
					default :
						loFindCriteria.dbType = null;
						break;
				}
			}

			// As in CreateMessage, missing criteria become empty strings rather than null.
			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/firmName");
			loFindCriteria.firmName = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/dbID");
			loFindCriteria.dbID = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adStreet");
			loFindCriteria.adStreet = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adNumberInStreet");
			loFindCriteria.adNumberInStreet = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adNumberInMunicipality");
			loFindCriteria.adNumberInMunicipality = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adCity");
			loFindCriteria.adCity = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adZipCode");
			loFindCriteria.adZipCode = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/adState");
			loFindCriteria.adState = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/ic");
			loFindCriteria.ic = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/pnLastName");
			loFindCriteria.pnLastName = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/pnLastNameAtBirth");
			loFindCriteria.pnLastNameAtBirth = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/pnFirstName");
			loFindCriteria.pnFirstName = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/pnMiddleName");
			loFindCriteria.pnMiddleName = loNode != null ? loNode.InnerText : string.Empty;

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/ownerinfo/dbState");
			loFindCriteria.dbState = loNode != null ? loNode.InnerText : string.Empty;



			tFindDBOuput loSoapOutput = _dsbox.FindDataBox(loFindCriteria);

			if (loSoapOutput.dbStatus.dbStatusCode.StartsWith("0"))
				lbSuccess = true;

			XmlDocument loResponseDoc = new XmlDocument();  

			XmlElement loElResponse = (XmlElement)loResponseDoc.AppendChild(loResponseDoc.CreateElement("Response"));  
			XmlElement loElStatus = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Status"));  
			loElStatus.AppendChild(loResponseDoc.CreateElement("Success")).InnerText = lbSuccess.ToString().ToLower();  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusCode")).InnerText = loSoapOutput.dbStatus.dbStatusCode;  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusMessage")).InnerText = loSoapOutput.dbStatus.dbStatusMessage;  

			//result to xml document
			XmlElement loElResults = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Results"));  
			// Results is appended even on failure or with no matches, so callers always find the
			// element, though it may be empty.
			if (lbSuccess && loSoapOutput.dbResults != null && loSoapOutput.dbResults.dbOwnerInfo != null)
			{
				foreach(tDbOwnerInfo loOwnerInfo in loSoapOutput.dbResults.dbOwnerInfo)
				{
					// loElStatus is reused for each new Result element, because the Status block
					// is already complete at this point.
					loElStatus = (XmlElement)loElResults.AppendChild(loResponseDoc.CreateElement("Result"));  
					loElStatus.AppendChild(loResponseDoc.CreateElement("dbID")).InnerText = loOwnerInfo.dbID;  
					loElStatus.AppendChild(loResponseDoc.CreateElement("firmName")).InnerText = loOwnerInfo.firmName; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adStreet")).InnerText = loOwnerInfo.adStreet; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adNumberInStreet")).InnerText = loOwnerInfo.adNumberInStreet; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adZipCode")).InnerText = loOwnerInfo.adZipCode; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adCity")).InnerText = loOwnerInfo.adCity; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adNumberInMunicipality")).InnerText = loOwnerInfo.adNumberInMunicipality; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("adState")).InnerText = loOwnerInfo.adState; 
					// The output element is named "IC", while the input criterion uses "ic".
					loElStatus.AppendChild(loResponseDoc.CreateElement("IC")).InnerText = loOwnerInfo.ic; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("pnLastName")).InnerText = loOwnerInfo.pnLastName; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("pnFirstName")).InnerText = loOwnerInfo.pnFirstName; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("pnLastNameAtBirth")).InnerText = loOwnerInfo.pnLastNameAtBirth; 
					loElStatus.AppendChild(loResponseDoc.CreateElement("pnMiddleName")).InnerText = loOwnerInfo.pnMiddleName; 
				}
			}
			
			using (StringWriter sw = new StringWriter())  
			{  
				using (XmlWriter xw = XmlWriter.Create(sw))  
				{  
					loResponseDoc.WriteTo(xw);  
					xw.Flush();  
					lsResponse = sw.GetStringBuilder().ToString();  
				}  
			} 
	 
			return lsResponse;  
		}

		/// <summary>
		/// Reads an optional time window from /parameters and returns one Result for each
		/// state-change record.
		/// </summary>
		public string GetMessagesChanges(string findcriteriaxml)
		{
			bool lbSuccess = false;
			string lsResponse = string.Empty;

			tGetStateChangesInput loFindCriteria = new tGetStateChangesInput();

			//load xml input
			XmlDocument loFindCriteriaXml = new XmlDocument();
			loFindCriteriaXml.XmlResolver = null;
			loFindCriteriaXml.LoadXml(findcriteriaxml);
			XmlNode loNode;

			//prepare input criteria
			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/parameters/dmFromTime");
			// ldTmp is shared by both parses; a field is assigned only when its own parse
			// succeeds, so a failed dmToTime does not reuse the dmFromTime value.
			DateTime ldTmp = new DateTime();
			if (loNode != null)
			{
				// DateTime.TryParse uses the current culture, and text it cannot parse leaves
				// dmFromTime unset without any error.
				if (DateTime.TryParse(loNode.InnerText, out ldTmp))
					loFindCriteria.dmFromTime = ldTmp;
			}

			loNode = loFindCriteriaXml.DocumentElement.SelectSingleNode("/parameters/dmToTime");
			if (loNode != null)
			{
				if (DateTime.TryParse(loNode.InnerText, out ldTmp))
					loFindCriteria.dmToTime = ldTmp;
			}

			tGetStateChangesOutput loSoapOutput = _dsbox.GetMessagesChanges(loFindCriteria);

			if (loSoapOutput.dmStatus.dmStatusCode.StartsWith("0"))
				lbSuccess = true;

			XmlDocument loResponseDoc = new XmlDocument();  

			XmlElement loElResponse = (XmlElement)loResponseDoc.AppendChild(loResponseDoc.CreateElement("Response"));  
			XmlElement loElStatus = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Status"));  
			loElStatus.AppendChild(loResponseDoc.CreateElement("Success")).InnerText = lbSuccess.ToString().ToLower();  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusCode")).InnerText = loSoapOutput.dmStatus.dmStatusCode;  
			loElStatus.AppendChild(loResponseDoc.CreateElement("StatusMessage")).InnerText = loSoapOutput.dmStatus.dmStatusMessage;  

			//result to xml document
			XmlElement loElResults = (XmlElement)loElResponse.AppendChild(loResponseDoc.CreateElement("Results"));  
			// The record list is read only on success, and only when both the container and its
			// array are present.
			if (lbSuccess && loSoapOutput.dmRecords != null && loSoapOutput.dmRecords.dmRecord != null)
			{
				foreach(tStateChangesRecord loRecord in loSoapOutput.dmRecords.dmRecord)
				{
					loElStatus = (XmlElement)loElResults.AppendChild(loResponseDoc.CreateElement("Result"));  
					loElStatus.AppendChild(loResponseDoc.CreateElement("dmID")).InnerText = loRecord.dmID;  
					// ToString writes the status by name if it is an enum member and by number
					// otherwise.
					loElStatus.AppendChild(loResponseDoc.CreateElement("dmMessageStatus")).InnerText = loRecord.dmMessageStatus.ToString(); 
					// The "o" round-trip format writes the time with seven fractional digits and
					// its offset or Kind marker, so it parses back to the same value.
					loElStatus.AppendChild(loResponseDoc.CreateElement("dmEventTime")).InnerText = loRecord.dmEventTime.ToString("o"); 
				}
			}
			
			using (StringWriter sw = new StringWriter())  
			{  
				using (XmlWriter xw = XmlWriter.Create(sw))  
				{  
					loResponseDoc.WriteTo(xw);  
					xw.Flush();  
					lsResponse = sw.GetStringBuilder().ToString();  
				}  
			} 
	 
			return lsResponse;  
		}

		/// <summary>
		/// Returns the file's contents as a base64 string, or an empty string if the file cannot be
		/// opened or read. An empty file also yields an empty string, so the caller cannot tell it
		/// from a failure.
		/// </summary>
		public string EncodeFileToBase64String(string inputFileName)
		{
			FileStream lFStream;
			byte[] lFileArray;
			try
			{
			//open a stream
				lFStream=new FileStream(inputFileName,FileMode.Open,FileAccess.Read);
			//set up an array to accept data
				lFileArray=new byte[lFStream.Length];
			//read entire file on shot
				lFStream.Read(lFileArray,0,(int)lFStream.Length);
 	 
			//must close the file
				lFStream.Close();
			}
			catch
			{
			// return an empty string if we failed
				return string.Empty;
			}
 
			string b64Str;
			try
			{
				// Every 3 bytes become 4 characters with padding at the end, so a 10-byte file
				// yields 16 characters.
				b64Str=Convert.ToBase64String(lFileArray,0,lFileArray.Length);
			}
			catch(ArgumentNullException)
			{
				return string.Empty;
			}

			return b64Str;
		}
	}	
}
