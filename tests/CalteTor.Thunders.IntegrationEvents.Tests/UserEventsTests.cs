/*
 * Round-trips user and user profile events through JSON, including nested agents with their
 * filials and profiles with their roles. UserData and ProfileData build new objects on every call.
 * A test can therefore change the changed event's copy without touching the created one.
 */
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.User;
using CalteTor.Thunders.IntegrationEvents.User.Dto;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class UserEventsTests
    {
        /// <summary>
        /// The flags are set to a mix of true and false, so both values pass through the
        /// serializer.
        /// </summary>
        private static UserEventData UserData() => new UserEventData
        {
            UserId = 9, Name = "Ana Souza", Email = "ana@example.com", Phone = "+55 11 5555-0100", PasswordHash = "hash",
            TokenPassword = "token", LegacyTenantId = 2, IsDeleted = false, Activated = true, LegacyUser = "asouza",
            IsServiceUser = false, ProfileId = 4, IsGhostUser = true,
            Agents = new List<UserAgentEventData>
            {
                new UserAgentEventData
                {
                    // Each agent carries a numeric V1 id and a string V2 id, and so does each of
                    // its two filials.
                    AgentV1Id = 10, AgentV2Id = "agent-10",
                    Filials = new List<UserAgentFilialEventData>
                    {
                        new UserAgentFilialEventData { FilialV1Id = 101, FilialV2Id = "filial-101" },
                        new UserAgentFilialEventData { FilialV1Id = 102, FilialV2Id = "filial-102" }
                    }
                }
            }
        };

        /// <summary>
        /// The two roles set different flags, IsSpecial on the first and IsDeleted on the second,
        /// so each flag is seen both set and unset.
        /// </summary>
        private static UserProfileEventData ProfileData() => new UserProfileEventData
        {
            ProfileId = 4, Name = "Trader", Description = "Trading desk",
            Roles = new List<RoleEventData>
            {
                new RoleEventData { RoleId = 1, Name = "operation.approve", Description = "Approves operations", Label = "Approve", IsSpecial = true },
                new RoleEventData { RoleId = 2, Name = "operation.legacy", Description = "Old role", Label = "Legacy", IsDeleted = true }
            }
        };

        [Fact]
        public void UserCreatedAndChanged_RoundTripWithAgentsAndFilials()
        {
            var created = new UserCreatedIntegrationEvent { User = UserData() };
            var changed = new UserChangedIntegrationEvent { User = UserData() };
            // The rename applies only to this event's own UserData; the created event keeps the
            // first name.
            changed.User.Name = "Ana Souza Lima";

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
        }

        [Fact]
        public void UserProfileCreatedChangedAndDeleted_RoundTripWithRoles()
        {
            var created = new UserProfileCreatedIntegrationEvent { UserProfile = ProfileData() };
            var changed = new UserProfileChangedIntegrationEvent { UserProfile = ProfileData() };
            // IsDeleted is set only on the changed event's profile, and the deleted event carries
            // nothing but ProfileId 4.
            changed.UserProfile.IsDeleted = true;
            var deleted = new UserProfileDeletedIntegrationEvent { ProfileId = 4 };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
            Assert.Equivalent(deleted, Json.RoundTrip(deleted), strict: true);
        }
    }
}
