/*
 * Holds the remote service name and the lowercase module name as compile-time constants.
 */
namespace QuaviNia.XTime.Family;

public static class FamilyRemoteServiceConsts
{
    public const string RemoteServiceName = "Family";

    public const string ModuleName = "family";
}
