using GovPaymentGateway;
using GovPaymentGateway.Banks;

// Reads a BankOptions JSON file, prints each bank's payment options, then writes them back as JSON.
var options = BanksJsonSerializer.DeserializeObject<BankOptions>(File.ReadAllText(args[0]));

foreach (var option in options.BanksPaymentOptions)
{
    Console.WriteLine($"{option.BankBic}\t{BanksList.All[option.BankBic].FriendlyName}\t{option.GetType().Name}\tisFilled={option.isFilled}");
}

Console.WriteLine(BanksJsonSerializer.SerializeObject(options));
