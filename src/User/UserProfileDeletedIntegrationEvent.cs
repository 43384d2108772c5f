/*
 * Announces a deleted user profile by its numeric profile identifier alone.
 */
using CalteTor.Thunders.IntegrationEvents.User.Dto;

namespace CalteTor.Thunders.IntegrationEvents.User
{
    public class UserProfileDeletedIntegrationEvent
    {
        public int ProfileId { get; set; }
    }
}
