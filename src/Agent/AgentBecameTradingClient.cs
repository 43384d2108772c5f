/*
 * Announces, by its integer identifier, that an agent became a trading client.
 */
namespace CalteTor.Thunders.IntegrationEvents.Agent
{
    public class AgentBecameTradingClient
    {
        public int AgentId { get; set; }
    }
}
