/*
 * Domain module that depends on ABP's DDD domain module and the shared module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ZalveRel;

[DependsOn(typeof(AbpDddDomainModule), typeof(ZalveRelDomainSharedModule))]
public class ZalveRelDomainModule : AbpModule
{
}
