/*
 * An empty ABP module; its DependsOn attribute makes ABP load the authorization module first.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Authorization;

namespace ValdeRa.ZalnoLor.Authorization;

[DependsOn(
    typeof(AbpAuthorizationModule)
    )]
public class ZalnoLorAuthorizationModule : AbpModule
{

}
