/*
 * Describes one role in a user profile, with its identifier, texts, a special flag and a deleted
 * flag.
 */
namespace CalteTor.Thunders.IntegrationEvents.User.Dto
{
    public class RoleEventData
    {
        public int RoleId { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public bool IsSpecial { get; set; }

        public bool IsDeleted { get; set; }
        public string Label { get; set; }
    }
}
