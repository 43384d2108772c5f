/*
 * Links a user to an agent, named by both an integer and a string identifier, with that agent's
 * filials.
 */
namespace CalteTor.Thunders.IntegrationEvents.User.Dto
{
    public class UserAgentEventData
    {
        public int AgentV1Id { get; set; }
        public string AgentV2Id { get; set; }
        public System.Collections.Generic.IEnumerable<UserAgentFilialEventData> Filials { get; set; }
    }
}
