/*
 * Identifies one filial of a user's agent by integer and string identifiers.
 */
namespace CalteTor.Thunders.IntegrationEvents.User.Dto
{
    public class UserAgentFilialEventData
    {
        public int FilialV1Id { get; set; }
        public string FilialV2Id { get; set; }
    }
}
