/*
 * Names the kind of change an event reports: created, updated or deleted.
 */
namespace CalteTor.Thunders.IntegrationEvents.Enums
{
    public enum IntegrationEventType
    {
        Created,
        Updated,
        Deleted
    }
}
