// Stand-in for the Hold'em Manager 2 host: its configuration service.
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;

namespace HoldemManager.Host
{
    public class ConfigurationService : IConfigurationService
    {
    }
}
