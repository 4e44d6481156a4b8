/*
 * Turns a bank payment-option JSON object into the concrete options class chosen by a bank BIC,
 * with no custom converters involved. The string overload parses the text and passes the document
 * to the JsonDocument overload. BanksPaymentOptionsJsonConverter also calls that overload after
 * reading the BIC. It picks the class by switching on BankBics constants and deserializes with
 * fresh case-insensitive options. It then replaces null Services and PaymethodParameters with
 * empty collections.
 */
using System.Text.Json;

using GovPaymentGateway.Banks;

namespace GovPaymentGateway
{
    /// <summary>
    /// Deserializes bank payment options without the custom converters, to avoid recursion
    /// </summary>
    public static class BanksPaymentOptionsUtilities
    {
        /// <summary>
        /// un-serialize and populate the correct banks option object based on the bankbic supllied
        /// </summary>
        /// <param name="bankBic"></param>
        /// <param name="bankOptionJson"></param>
        /// <returns></returns>
        public static BanksPaymentOptionsBase? GetBanksPaymentOption(string bankBic, string bankOptionJson)
        {

            // The document is disposed after the call. The returned object is built from it and
            // does not depend on it.
            using (JsonDocument doc = JsonDocument.Parse(bankOptionJson))
            {
                return GetBanksPaymentOption(bankBic, doc);
            }
        }

        public static BanksPaymentOptionsBase? GetBanksPaymentOption(string bankBic, JsonDocument jsonDoc)
        {
            // New options without the custom converters, so the concrete subclass is read by the
            // default rules and never loops back through BanksPaymentOptionsJsonConverter.
            var jsonSerializerSettings = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                // to avoid ifinit loop in deserialization
            };

            BanksPaymentOptionsBase? bankOption = null;

            // Exact, case-sensitive match on the BIC. An unknown or null BIC hits no case, leaves
            // bankOption null, and the method returns null.
            switch (bankBic)
            {
                case BankBics.AlphaBank:
                    bankOption = JsonSerializer.Deserialize<AlphaBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.AlphaBankIris:
                    bankOption = JsonSerializer.Deserialize<AlphaBankIrisOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    // Forces BankBic to the AlphaBankIris constant after reading, whatever the
                    // class or the JSON produced.
                    bankOption.BankBic = BankBics.AlphaBankIris;
                    break;
                case BankBics.AtticaBank:
                    bankOption = JsonSerializer.Deserialize<AtticaBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.Eurobank:
                    bankOption = JsonSerializer.Deserialize<EurobankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.Iris:
                    bankOption = JsonSerializer.Deserialize<IrisOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.NationalBank:
                    bankOption = JsonSerializer.Deserialize<NationalBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.PancretaBank:
                    bankOption = JsonSerializer.Deserialize<PancretaBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.Piraeus:
                    bankOption = JsonSerializer.Deserialize<PiraeusBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.BankOfKarditsa:
                    bankOption = JsonSerializer.Deserialize<BankOfKarditsaOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.ChaniaBank:
                    bankOption = JsonSerializer.Deserialize<ChaniaBankOnlinePaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
                case BankBics.Unixfor:
                    bankOption = JsonSerializer.Deserialize<AtmUnixforPaymentOptions>(jsonDoc, jsonSerializerSettings);
                    break;
            }
            if (bankOption == null)
                return null;
            // Missing or null collections in the JSON become empty ones, so every option returned
            // has non-null Services and PaymethodParameters.
            if (bankOption.Services == null)
                bankOption.Services = new List<string>();
            if (bankOption.PaymethodParameters == null)
                bankOption.PaymethodParameters = new Dictionary<string, string>();

            return bankOption;
        }
    }
}
