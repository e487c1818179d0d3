/*
 * An ABP module with no configuration of its own, loaded as a dependency.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ZalveRel;

public class ZalveRelDomainSharedModule : AbpModule
{
}
