/*
 * Lets BanksPaymentOptionsBase values round-trip as bank-specific classes. Read takes the BIC from
 * the JSON and leaves the choice of class to BanksPaymentOptionsUtilities. Write serializes each
 * value by its runtime type.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

using GovPaymentGateway.Banks;

namespace GovPaymentGateway
{
    public class BanksPaymentOptionsJsonConverter : JsonConverter<BanksPaymentOptionsBase>
    {
        private Type banksPaymentOptionsBaseType = typeof(BanksPaymentOptionsBase);

        public override bool CanConvert(Type objectType)
        {
            return objectType == banksPaymentOptionsBaseType;
        }

        public override BanksPaymentOptionsBase Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string bankbic = "";
            using (JsonDocument doc = JsonDocument.ParseValue(ref reader))
            {
                JsonElement root = doc.RootElement;

                // Only bankBic or BankBic is accepted; without either, Read throws a plain
                // Exception.
                if (root.TryGetProperty("bankBic", out JsonElement bankBicElement) || root.TryGetProperty("BankBic", out bankBicElement))
                    bankbic = bankBicElement.GetString();
                else
                    throw new Exception("den vrikame BankBic gia na mporesoume na kanoume deserialize apo BanksPaymentOptionsBase");

                // Gives null for a BIC that no case matches.
                return BanksPaymentOptionsUtilities.GetBanksPaymentOption(bankbic, doc);
            }
        }

        public override void Write(Utf8JsonWriter writer, BanksPaymentOptionsBase value, JsonSerializerOptions options)
        {
            // A value whose runtime type is the base itself would match this converter again, so
            // it is written with a copy of the options that drops this converter. Derived values
            // keep the caller's options.
            JsonSerializer.Serialize(writer, value, value.GetType(), value.GetType() == banksPaymentOptionsBaseType ? options.CopyAndRemoveConverter(GetType()) : options);
        }
    }
}
