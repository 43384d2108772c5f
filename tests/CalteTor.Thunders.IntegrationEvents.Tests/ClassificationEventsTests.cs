/*
 * Round-trips the created, changed and deleted classification events through JSON, and each must
 * read back strictly equivalent.
 */
using CalteTor.Thunders.IntegrationEvents.Classification;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class ClassificationEventsTests
    {
        [Fact]
        public void ClassificationCreatedChangedAndDeleted_RoundTrip()
        {
            var created = new ClassificationCreatedIntegrationEvent { ClassificationId = 3, Description = "Long term" };
            // This event has the same id as the created one and a different description, so the
            // two differ only in text.
            var changed = new ClassificationChangedIntegrationEvent { ClassificationId = 3, Description = "Long term (5y)" };
            var deleted = new ClassificationDeletedIntegrationEvent { ClassificationId = 3 };

            Assert.Equivalent(created, Json.RoundTrip(created), strict: true);
            Assert.Equivalent(changed, Json.RoundTrip(changed), strict: true);
            Assert.Equivalent(deleted, Json.RoundTrip(deleted), strict: true);
        }
    }
}
