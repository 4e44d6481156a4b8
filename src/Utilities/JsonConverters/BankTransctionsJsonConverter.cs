/*
 * Reads a BankBaseSyncDto as one of two concrete classes, chosen by its transactionType field, and
 * writes any value by its runtime type. Read buffers the whole JSON value into a JsonDocument and
 * looks up that field. It then deserializes the same document as BankRequestSyncDto or
 * BankResponseSyncDto with separate options. A missing or unrecognised type throws.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

using GovPaymentGateway.Banks;
using GovPaymentGateway.Banks.Dto;

namespace GovPaymentGateway
{
    public class BankTransctionsJsonConverter : JsonConverter<BankBaseSyncDto>
    {
        private Type bankBaseSyncDtoType = typeof(BankBaseSyncDto);

        public override bool CanConvert(Type objectType)
        {
            // Matches only the exact base type. The two concrete classes are not claimed, so Read
            // and Write can hand them to the default handling.
            return objectType == bankBaseSyncDtoType;
        }

        public override BankBaseSyncDto Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string transactionType = "";
            using (JsonDocument doc = JsonDocument.ParseValue(ref reader))
            {

                JsonElement root = doc.RootElement;

                // Only these two spellings are accepted, and any other casing counts as missing. A
                // JSON null here gives a null type, which then fails both comparisons below.
                if (root.TryGetProperty("transactionType", out JsonElement transctionTypeElement) || root.TryGetProperty("TransactionType", out transctionTypeElement))
                    transactionType = transctionTypeElement.GetString();
                else
                    throw new Exception("den vrikame TransactionType gia na mporesoume na kanoume deserialize apo BankBaseSyncDto");

                // Fresh options without this converter, so reading the concrete class cannot
                // re-enter Read. The caller's options and its other converters are not applied.
                var jsonSerializerSettings = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true,
                    // to avoid endin in a deserailzier loop
                };

                // The comparison is case-sensitive, so "bankRequest" falls through to the throw.
                if (transactionType == "BankRequest")
                {
                    return JsonSerializer.Deserialize<BankRequestSyncDto>(doc, jsonSerializerSettings);
                }
                else if (transactionType == "BankResponse")
                {
                    return JsonSerializer.Deserialize<BankResponseSyncDto>(doc, jsonSerializerSettings);
                }
                else

                    throw new Exception("den vrikame sosto TransactionType gia na mporesoume na kanoume deserialize apo BankBaseSyncDto. transactionType:" + transactionType);
            }
        }

        public override void Write(Utf8JsonWriter writer, BankBaseSyncDto value, JsonSerializerOptions options)
        {
            // Passing a concrete runtime type such as BankResponseSyncDto gets past CanConvert's
            // base-only match. That type is written with the caller's options, including its own
            // properties.
            JsonSerializer.Serialize(writer, value, value.GetType(), options);
        }
    }
}
