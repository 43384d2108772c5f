/*
 * Announces, by its integer identifier, that an agent became a service client.
 */
namespace CalteTor.Thunders.IntegrationEvents.Agent
{
    public class AgentBecameServiceClient
    {
        public int AgentId { get; set; }
    }
}
