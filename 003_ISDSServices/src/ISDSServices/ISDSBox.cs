using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;

namespace ISDSServices
{
	/// <summary>
	/// One logged-in data box: the four generated proxies, each pointed at its service on the
	/// portal chosen, carrying the login (HTTP Basic credentials or the certificate) and the proxy.
	/// </summary>
	public class ISDSBox
	{
		private readonly dmOperationsWebService _operations = new dmOperationsWebService();
		private readonly dmInfoWebService _info = new dmInfoWebService();
		private readonly DataBoxSearch _search = new DataBoxSearch();
		private readonly DataBoxAccess _access = new DataBoxAccess();

		public ISDSBox(LoginType loginType, PortalType portalType, string loginName, string password, string certFileName, WebProxy proxy)
		{
			string lsBaseUrl = GetBaseUrl(loginType, portalType);
			Setup(_operations, lsBaseUrl + "/DS/dz", loginType, loginName, password, certFileName, proxy);
			Setup(_info, lsBaseUrl + "/DS/dx", loginType, loginName, password, certFileName, proxy);
			Setup(_search, lsBaseUrl + "/DS/df", loginType, loginName, password, certFileName, proxy);
			Setup(_access, lsBaseUrl + "/DS/DsManage", loginType, loginName, password, certFileName, proxy);
		}

		/// <summary>
		/// Production or the CZebox test portal; a certificate login goes to the ws1c host under
		/// /cert. The host's config file may point each at another address.
		/// </summary>
		private static string GetBaseUrl(LoginType loginType, PortalType portalType)
		{
			bool lbCert = loginType != LoginType.Password;
			string lsDomain = portalType == PortalType.CZebox ? "czebox.cz" : "mojedatovaschranka.cz";
			return ConfigurationManager.AppSettings["ISDSServices." + portalType + (lbCert ? "CertUrl" : "Url")]
				?? (lbCert ? "https://ws1c." + lsDomain + "/cert" : "https://ws1." + lsDomain);
		}

		private static void Setup(SoapHttpClientProtocol service, string url, LoginType loginType, string loginName, string password, string certFileName, WebProxy proxy)
		{
			service.Url = url;
			if (loginType == LoginType.Password)
				service.Credentials = new NetworkCredential(loginName, password);
			else
				service.ClientCertificates.Add(X509Certificate.CreateFromCertFile(certFileName));
			if (proxy != null)
				service.Proxy = proxy;
		}

		public void SetProxy(WebProxy proxy)
		{
			_operations.Proxy = _info.Proxy = _search.Proxy = _access.Proxy = proxy;
		}

		public tMessageCreateOutput SendMessage(tMessageCreateInputDmEnvelope envelope, tFilesArrayDmFile[] files)
		{
			return _operations.CreateMessage(new tMessageCreateInput { dmEnvelope = envelope, dmFiles = files });
		}

		public tGetOwnInfoOutput GetOwnerInfoFromLogin()
		{
			return _access.GetOwnerInfoFromLogin(new tDummyInput());
		}

		public tFindDBOuput FindDataBox(tDbOwnerInfo criteria)
		{
			return _search.FindDataBox(new tFindDBInput { dbOwnerInfo = criteria });
		}

		public tGetStateChangesOutput GetMessagesChanges(tGetStateChangesInput criteria)
		{
			return _info.GetMessageStateChanges(criteria);
		}
	}
}
