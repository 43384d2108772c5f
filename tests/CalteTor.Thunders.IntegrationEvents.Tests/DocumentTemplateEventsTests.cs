/*
 * Checks that a document template changed event keeps its TemplateId, here 14, through a JSON
 * round trip.
 */
using CalteTor.Thunders.IntegrationEvents.DocumentTemplate;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class DocumentTemplateEventsTests
    {
        [Fact]
        public void DocumentTemplateChanged_KeepsTheTemplateId()
        {
            Assert.Equal(14, Json.RoundTrip(new DocumentTemplateChangedIntegrationEvent { TemplateId = 14 }).TemplateId);
        }
    }
}
