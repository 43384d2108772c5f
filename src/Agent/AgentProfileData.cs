/*
 * One agent profile with its identifier, code and description.
 */
namespace CalteTor.Thunders.IntegrationEvents.Agent
{
    public class AgentProfileData
    {
        public int ProfileId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
