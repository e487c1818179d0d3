/*
 * Holds the name of the group this module's settings belong to.
 */
namespace Zalvotia.Ics.ZalveRel.Settings
{
    public static class ZalveRelSettings
    {
        public const string GroupName = "ZalveRel";
    }
}
