/*
 * Defines the calls that services use to build and publish the integration events in this library.
 * Several methods take only identifiers and a period, and leave building the event to the
 * implementation. PublishIntegrationEvent instead sends an event object the caller has already
 * built. Methods that return a Task can be awaited, while the void ones give the caller no way to
 * await completion or to observe a failure.
 */
using CalteTor.Thunders.IntegrationEvents.Enums;
using CalteTor.Thunders.IntegrationEvents.Operation.Enums;
using CalteTor.Thunders.IntegrationEvents.User.Dto;
using System;
using System.Threading.Tasks;

namespace CalteTor.Thunders.IntegrationEvents.Interfaces
{
    public interface IIntegrationEventService
    {
        Task SendOperationIntegrationEvent(int operationId, IntegrationEventType type);
        Task SendUserIntegrationEvent(UserEventData userData, IntegrationEventType type);
        Task PublishIntegrationEvent(object evt);
        Task SendApprovalStatusChangedIntegrationEvent(int operationId, int approvalStatusTypeId);
        Task SendDocumentTemplateIntegrationEvent(int templateId);
        /// <summary>
        /// Takes the period as a single DateTime, while the billing event types store Year and
        /// Month separately.
        /// </summary>
        Task SendApprovedBillingIntegrationEvent(int operationv1Id, DateTime period, BusinessUnitType businessUnitType);
        Task SendCanceledBillingIntegrationEvent(int operationv1Id, DateTime period, BusinessUnitType businessUnitType);
        Task SendOperationCceeContractCreatedIntegrationEvent(int operationv1Id, string contractCcee, int statusCceeMontantDetailStatusTypeId, decimal? volumeMwh, DateTime period, BusinessUnitType businessUnitType);
        Task SendOperationCceeContractDeletedIntegrationEvent(int operationv1Id, string contractCcee,  DateTime period, BusinessUnitType businessUnitType);
        /// <summary>
        /// The type argument is a plain integer, not an enum, so callers pass the adjustment kind
        /// as a code.
        /// </summary>
        void SendOperationVolumeChangedIntegrationEvent(int operationId, DateTime period, decimal? volume, int type);
        void SendContractVolumeChangedIntegrationEvent(int contractId, DateTime period, decimal? volume, int type);
        void SendContractSeasonalities(int contractId);
        void SendOperationSeasonalities(int operationId);
        void SendOperationModulation(int operationId, int year, int month);

        void SendContractModulation(int contractId, int year, int month);
        /// <summary>
        /// Takes an array of operation identifiers, so one call can cover several operations for
        /// the same period and business unit.
        /// </summary>
        Task SendCanceledTradingIntegrationEvent(int[] operationv1Id, DateTime period, BusinessUnitType businessUnitType);
    }
}
