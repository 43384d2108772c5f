/*
 * Covers the BBCE integration settings event. A complete instance must survive a JSON round trip
 * and pass IsValid. It must fail IsValid when any one of nine required settings is blanked, and
 * still pass when the remaining fields are emptied. Complete() builds a new, fully valid baseline
 * on each call, so changes made in one test never reach another.
 */
using System.Collections.Generic;
using CalteTor.Thunders.IntegrationEvents.Bbce;
using Xunit;

namespace CalteTor.Thunders.IntegrationEvents.Tests
{
    public class BbceEventsTests
    {
        private static BbceIntegrationChangedEvent Complete() => new BbceIntegrationChangedEvent
        {
            IntegrationId = 4,
            AgentId = 5,
            AgentIdV2 = "agent-5",
            AgentName = "Energia Sul",
            Login = "trader",
            Password = "secret",
            IsEnabled = true,
            DefaultUserId = 7,
            DefaultClassificationId = "class-1",
            DefaultGuaranteeTypeId = 2,
            BasicToken = "dG9rZW4=",
            EletronicContractAgreementStatusId = "status-e",
            CommonContractAgreementStatusId = "status-c",
            IncludeReadjust = true,
            Classifications = new List<BbceClassificationTypeEvent>
            {
                new BbceClassificationTypeEvent { BbceProductTypeId = 1, Months = 1, ClassificationId = "class-1" },
                new BbceClassificationTypeEvent { BbceProductTypeId = 3, Months = 12, ClassificationId = "class-2" }
            }
        };

        [Fact]
        public void BbceIntegrationChanged_RoundTripsWithClassificationMappings()
        {
            var evt = Complete();

            // The classification mappings form a nested list, so each BbceClassificationTypeEvent
            // is also compared field by field after the trip.
            Assert.Equivalent(evt, Json.RoundTrip(evt), strict: true);
        }

        [Fact]
        public void IsValid_IsTrueForCompleteSettings()
        {
            Assert.True(Complete().IsValid());
        }

        /// <summary>
        /// There are nine cases, one for each setting IsValid must reject. A string setting becomes
        /// a single space, so whitespace alone counts as blank, and any other setting becomes zero.
        /// </summary>
        [Theory]
        [InlineData(nameof(BbceIntegrationChangedEvent.EletronicContractAgreementStatusId))]
        [InlineData(nameof(BbceIntegrationChangedEvent.CommonContractAgreementStatusId))]
        [InlineData(nameof(BbceIntegrationChangedEvent.Login))]
        [InlineData(nameof(BbceIntegrationChangedEvent.Password))]
        [InlineData(nameof(BbceIntegrationChangedEvent.BasicToken))]
        [InlineData(nameof(BbceIntegrationChangedEvent.DefaultClassificationId))]
        [InlineData(nameof(BbceIntegrationChangedEvent.AgentId))]
        [InlineData(nameof(BbceIntegrationChangedEvent.DefaultUserId))]
        [InlineData(nameof(BbceIntegrationChangedEvent.DefaultGuaranteeTypeId))]
        public void IsValid_IsFalseWhenOneRequiredSettingIsBlankOrZero(string setting)
        {
            var evt = Complete();
            var property = typeof(BbceIntegrationChangedEvent).GetProperty(setting);
            // The cast to object gives both branches of the conditional one type that SetValue
            // accepts.
            property.SetValue(evt, property.PropertyType == typeof(string) ? (object)" " : 0);

            Assert.False(evt.IsValid());
        }

        [Fact]
        public void IsValid_DoesNotCheckTheOtherFields()
        {
            // These null, empty, zero and false values cover the six fields outside the nine
            // checked ones, including a null Classifications list.
            var evt = Complete();
            evt.IntegrationId = 0;
            evt.AgentIdV2 = null;
            evt.AgentName = "";
            evt.IsEnabled = false;
            evt.IncludeReadjust = false;
            evt.Classifications = null;

            Assert.True(evt.IsValid());
        }
    }
}
