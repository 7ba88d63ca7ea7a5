/*
 * Declares the COM-visible contract of the services library: message creation, data-box search,
 * message-change queries, proxy setup, login and file-to-Base64 encoding, with string arguments
 * and results. Each member, overloads included, gets its own fixed DispId.
 */
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace ISDSServices
{
    /// <summary>
    /// Dual means clients can bind early through the vtable or late through IDispatch, where these
    /// DispIds are what identifies each call.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IISDSServicesDll
    {
        [DispId(0)]
        string CreateMessage(string messagexml);
        /// <summary>
        /// Each proxy overload adds credentials; separate DispIds let late-bound callers pick one
        /// by number rather than by argument list.
        /// </summary>
        [DispId(1)]
        void SetupProxy(string tcProxyServer, Int32 tiProxyPort);
        [DispId(2)]
        void SetupProxy(string tcProxyServer, Int32 tiProxyPort, string tsProxyUser, string tsProxyPassword);
        [DispId(3)]
        void SetupProxy(string tcProxyServer, Int32 tiProxyPort, string tsProxyUser, string tsProxyPassword, string tsProxyDomain);
        [DispId(4)]
        string GetOwnerInfoFromLogin();
        [DispId(5)]
        string FindDataBox(string findcriteriaxml);
        [DispId(6)]
        string GetMessagesChanges(string findcriteriaxml);
        [DispId(7)]
        void Inititialize(string LoginName, string Password);
        [DispId(8)]
        void Inititialize(string CertFileName);
        [DispId(9)]
        void InititializeAsTest(string LoginName, string Password);
        [DispId(10)]
        void InititializeAsTest(string CertFileName);
        [DispId(11)]
        string EncodeFileToBase64String(string inputFileName);
    }
}
