// Stand-in for the Hold'em Manager 2 host: its configuration service (the plug-in resolves it and calls nothing on it).
namespace HoldemManager.Infrastructure.Interfaces.Services.Configuration
{
    public interface IConfigurationService
    {
    }
}
