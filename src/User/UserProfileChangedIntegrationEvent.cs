/*
 * Carries the full data of a user profile whose details changed.
 */
using CalteTor.Thunders.IntegrationEvents.User.Dto;

namespace CalteTor.Thunders.IntegrationEvents.User
{
    public class UserProfileChangedIntegrationEvent
    {
        public UserProfileEventData UserProfile { get; set; }
    }
}
