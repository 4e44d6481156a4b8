/*
 * Serializes and deserializes through one shared options object that matches property names
 * case-insensitively and registers both polymorphic converters, so BanksPaymentOptionsBase and
 * BankBaseSyncDto values come back as their concrete subclasses.
 */
using System.Text.Json;

using GovPaymentGateway.Banks;

namespace GovPaymentGateway

{
    public static class BanksJsonSerializer
    {
        /// <summary>
        /// Json Serializer settings specific to the GPGW
        /// </summary>
        public static JsonSerializerOptions BanksJsonSerializerSettings = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            Converters = { new BanksPaymentOptionsJsonConverter(), new BankTransctionsJsonConverter() }
        };

        /// <summary>Serialize</summary>
        public static string SerializeObject<T>(T value)
        {
            return System.Text.Json.JsonSerializer.Serialize(value, BanksJsonSerializerSettings);
        }

        public static T DeserializeObject<T>(string json)
        {
            // Malformed JSON throws JsonException, and the JSON literal null gives null.
            return System.Text.Json.JsonSerializer.Deserialize<T>(json, BanksJsonSerializerSettings);
        }

    }
}
