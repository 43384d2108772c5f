/*
 * Carries the complete data of a newly created user.
 */
using CalteTor.Thunders.IntegrationEvents.User.Dto;

namespace CalteTor.Thunders.IntegrationEvents.User
{
    public class UserCreatedIntegrationEvent
    {
	    public UserEventData User { get; set; }
    }
}  
