/*
 * Carries the full data of a newly created user profile, roles included.
 */
using CalteTor.Thunders.IntegrationEvents.User.Dto;

namespace CalteTor.Thunders.IntegrationEvents.User
{
    public class UserProfileCreatedIntegrationEvent
    {
        public UserProfileEventData UserProfile { get; set; }
    }
}
