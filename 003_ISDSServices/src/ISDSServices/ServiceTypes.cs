/*
 * Enumerations for service kinds, login methods and portal environments, numbered from 1 so that
 * zero matches no defined member.
 */
namespace ISDSServices
{
    public enum ISDSServiceType
    {
        DmOperation = 1,
        DmInfo = 2,
        DbSearch = 3,
        DbAccess = 4,
        ISDSStat = 5
    }
    public enum LoginType
    {
        Password = 1,
        Cert = 2,
        HostCert = 3,
        UserCert = 4
    }
    public enum PortalType
    {
        CZebox = 1,
        Prod = 2,
    }
}
