/*
 * Names the business unit, trading or services, that the service's billing, contract and
 * cancellation calls act for.
 */
namespace CalteTor.Thunders.IntegrationEvents.Operation.Enums
{
    public enum BusinessUnitType
    {
        Trading,
        Services
    }
}
