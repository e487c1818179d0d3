// Stand-in for ABP's Volo.Abp.Settings package, which no registry here serves.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

public abstract class SettingDefinitionProvider : ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}

public interface ISettingDefinitionContext
{
}
