/*
 * Carries the complete data of a user whose record changed.
 */
using CalteTor.Thunders.IntegrationEvents.User.Dto;

namespace CalteTor.Thunders.IntegrationEvents.User
{
    public class UserChangedIntegrationEvent
    {
        public UserEventData User { get; set; }
    }
}
