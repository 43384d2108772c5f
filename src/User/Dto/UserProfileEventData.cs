/*
 * Holds a user profile with its list of roles, as sent in the profile created and changed events;
 * Roles is virtual, so subclasses can override it.
 */
using System.Collections.Generic;

namespace CalteTor.Thunders.IntegrationEvents.User.Dto
{
    public class UserProfileEventData
    {
        public int ProfileId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public virtual List<RoleEventData> Roles { get; set; }

        public bool IsDeleted { get; set; }

    }
}
