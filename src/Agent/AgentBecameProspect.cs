/*
 * Announces, by its integer identifier, that an agent became a prospect.
 */
namespace CalteTor.Thunders.IntegrationEvents.Agent
{
    public class AgentBecameProspect
    {
        public int AgentId { get; set; }
    }
}
