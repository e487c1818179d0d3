using Volo.Abp.Settings;

namespace Zalvotia.Ics.ZalveRel.Settings
{
    public class ZalveRelSettingDefinitionProvider : SettingDefinitionProvider
    {
        /// <summary>
        /// No settings are defined, so nothing is registered under ZalveRelSettings.GroupName.
        /// </summary>
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
