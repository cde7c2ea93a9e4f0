/*
 * Has no members, so only its type is of use, for example as a key naming a localization resource.
 */
namespace QuaviNia.XTime.Family.Localization;

public class FamilyResource
{
}
