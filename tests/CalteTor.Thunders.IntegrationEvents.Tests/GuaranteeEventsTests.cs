/*
 * Round-trips the created, changed and deleted guarantee type events through JSON, and each must
 * read back strictly equivalent.
 */
using CalteTor.Thunders.IntegrationEvents.Guarantee;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class GuaranteeEventsTests
    {
        [Fact]
        public void GuaranteeTypeCreatedChangedAndDeleted_RoundTrip()
        {
            var created = new GuaranteeTypeCreatedIntegrationEvent { GuaranteeTypeId = 2, Description = "Bank guarantee" };
            var changed = new GuaranteeTypeChangedIntegrationEvent { GuaranteeTypeId = 2, Description = "Bank letter of guarantee" };
            // Only the id is set on the deleted event; any other member keeps its default on both
            // sides of the comparison.
            var deleted = new GuaranteeTypeDeletedIntegrationEvent { GuaranteeTypeId = 2 };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
            Assert.Equivalent(deleted, Json.RoundTrip(deleted), strict: true);
        }
    }
}
