/*
 * Holds the BIC string constants that the bank options use as keys. It also holds a static,
 * publicly settable map from several of those constants to display names, which every caller
 * shares.
 */
namespace GovPaymentGateway.Banks;

public static class BankBics
{
    public const string AlphaBank = "CRBAGRAA";
    public const string AlphaBankIris = "ALPHAIRIS";
    public const string AtticaBank = "ATTIGRAA";
    public const string Eurobank = "ERBKGRAA";
    public const string Iris = "IRIS";
    public const string NationalBank = "ETHNGRAA";
    public const string PancretaBank = "STPGGRAA";
    public const string Piraeus = "PIRBGRAA";
    public const string BankOfKarditsa = "STKAGRA1";
    public const string Unixfor = "UNIXFOR";
    public const string ChaniaBank = "STXAGRA2";

    /// <summary>
    /// The initializer adds entries one by one, so a repeated key would throw during type
    /// initialization. Replacing or editing the map affects all readers.
    /// </summary>
    public static Dictionary<string, string> AllPaymentMethods { get; set; } =
        new()
        {
            { AlphaBank, "Alpha Bank" },
            { AtticaBank, "Attica Bank" },
            { Eurobank, "Eurobank" },
            { Iris, "IRIS" },
            { NationalBank, "National Bank - Εθνική" },
            { PancretaBank, "Pancreta Bank" },
            { Piraeus, "Piraeus" },
            { Unixfor, "Unixfor Payment System" },
            { BankOfKarditsa, "Bank of Karditsa" },
            { ChaniaBank, "Chania Bank" }
        };
}
