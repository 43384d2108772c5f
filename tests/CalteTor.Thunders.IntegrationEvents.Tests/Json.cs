/*
 * Sends an event through System.Text.Json, the bus's serializer, as a publisher and a consumer do.
 */
using System.Text.Json;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    internal static class Json
    {
        public static T RoundTrip<T>(T evt) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(evt));
    }
}
