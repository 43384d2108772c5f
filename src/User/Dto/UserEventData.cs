/*
 * Holds the user record that the user created and changed events carry. It covers contact data,
 * tenant and profile links, activation and deletion flags, and the agents and filials the user is
 * tied to.
 */
using System.Collections.Generic;
namespace CalteTor.Thunders.IntegrationEvents.User.Dto
{
    public class UserEventData
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PasswordHash { get; set; }
        public string TokenPassword { get; set; }
        public int LegacyTenantId { get; set; }
        public bool IsDeleted { get; set; }
        public bool Activated { get; set; }
        public string LegacyUser { get; set; }
        public bool IsServiceUser { get; set; }
        public IEnumerable<UserAgentEventData> Agents { get; set; }
        public int ProfileId { get; set; }
        /// <summary>
        /// Unlike the other flags this one is nullable, so a sender can leave it unset as null.
        /// </summary>
        public bool? IsGhostUser { get; set; }
    }
}
