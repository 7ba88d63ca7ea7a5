/*
 * Dual COM interface listing the four operations of EETServicesClass. Its DispId values fix the
 * dispatch numbers that late-bound clients use to call them.
 */
using System.Runtime.InteropServices;

namespace EVVIBEX.EETLibrary
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEETServicesClassDll
    {
        [DispId(0)]
        string OdeslatTrzbu(string trzbaxmlstring, string serviceparamsxmlstring);
        
        [DispId(1)]
        bool CheckLastLoadedCertByID(string certloadingid);

        [DispId(2)]
        bool LoadCertificate(string filename, string password, string certloadingid);

        [DispId(3)]
        string KompletovatTrzbu(string trzbaxml, string serviceparamsxml);
    }
}
