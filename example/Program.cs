/*
 * Plays a consumer of the message bus: reads the JSON body of the event named by the one argument
 * (its name below the root namespace, such as Bbce.BbceIntegrationChangedEvent) from standard
 * input, and prints the event serialized back, indented.
 */
using System;
using System.Text.Json;
using CalteTor.Thunders.IntegrationEvents.Bbce;

namespace CalteTor.Thunders.IntegrationEvents.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var name = args.Length > 0 ? args[0] : "";
            var type = typeof(BbceIntegrationChangedEvent).Assembly.GetType("CalteTor.Thunders.IntegrationEvents." + name);
            if (type == null)
            {
                Console.WriteLine($"'{name}' is no event type of CalteTor.Thunders.IntegrationEvents");
                return 1;
            }

            var evt = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type);
            Console.WriteLine(JsonSerializer.Serialize(evt, type, new JsonSerializerOptions { WriteIndented = true }));
            if (evt is BbceIntegrationChangedEvent bbce)
            {
                Console.WriteLine($"IsValid: {bbce.IsValid()}");
            }
            return 0;
        }
    }
}
