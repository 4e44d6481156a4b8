/*
 * Keeps a static registry of bank models keyed by BIC constant, where each entry's key equals its
 * Bic. It exposes the whole map plus one shortcut property per bank. Every shortcut indexes into
 * the same map, so all callers share the same model instances.
 */
namespace GovPaymentGateway.Banks;

public static class BanksList
{
    /// <summary>
    /// Built once, when the type is first used. The collection initializer adds each entry in turn,
    /// so two entries with the same key would throw during type initialization.
    /// </summary>
    private static Dictionary<string, BankModel> allBanks = new()
    {
        {
            BankBics.Eurobank,
            new BankModel { Bic = BankBics.Eurobank, Name = "Eurobank", FriendlyName = "Eurobank" }
        },
        {
            BankBics.Piraeus, new BankModel
            {
                Bic = BankBics.Piraeus, Name = "Piraeus", FriendlyName = "Τράπεζα Πειραιώς"
            }
        },
        {
            BankBics.AlphaBank,
            new BankModel { Bic = BankBics.AlphaBank, Name = "AlphaBank", FriendlyName = "Alpha Bank" }
        },
        {
            BankBics.AlphaBankIris,
            new BankModel { Bic = BankBics.AlphaBankIris, Name = "AlphaBankIris", FriendlyName = "Alpha Bank Iris" }
        },
        {
            BankBics.AtticaBank,
            new BankModel { Bic = BankBics.AtticaBank, Name = "AtticaBank", FriendlyName = "Τράπεζα Αττικής" }
        },
        {
            BankBics.NationalBank,
            new BankModel { Bic = BankBics.NationalBank, Name = "NationalBank", FriendlyName = "Εθνική Τράπεζα" }
        },
        {
            BankBics.Iris,
            new BankModel { Bic = BankBics.Iris, Name = "Iris", FriendlyName = "Σύστημα Iris" }
        },
        {
            BankBics.Unixfor,
            new BankModel { Bic = BankBics.Unixfor, Name = "Unixfor", FriendlyName = "Unixfor Ekep" }
        },
        {
            BankBics.PancretaBank,
            new BankModel
            {
                Bic = BankBics.PancretaBank, Name = "PancretaBank", FriendlyName = "Παγκρήτια Τράπεζα"
            }
        },
        {
            BankBics.BankOfKarditsa,
            new BankModel
            {
                Bic = BankBics.BankOfKarditsa, Name = "BankOfKarditsa", FriendlyName = "Συνεταιριστική Τράπεζα Καρδίτσας"
            }
        },
        {
            BankBics.ChaniaBank,
            new BankModel
            {
                Bic = BankBics.ChaniaBank, Name = "ChaniaBank", FriendlyName = "Συνεταιριστική Τράπεζα Χανίων"
            }
        }
    };

    /// <summary>
    /// Returns the live dictionary, not a copy. Adding, replacing or removing entries here changes
    /// what every shortcut below returns.
    /// </summary>
    public static Dictionary<string, BankModel> All => allBanks;
    /// <summary>
    /// Each shortcut looks up its own BIC constant on every call. It throws KeyNotFoundException if
    /// that key was removed from All, and otherwise returns the same mutable model instance every
    /// time.
    /// </summary>
    public static BankModel Eurobank => All[BankBics.Eurobank];
    public static BankModel Piraeus => All[BankBics.Piraeus];
    public static BankModel AlphaBank => All[BankBics.AlphaBank];
    public static BankModel AlphaBankIris => All[BankBics.AlphaBankIris];
    public static BankModel AtticaBank => All[BankBics.AtticaBank];
    public static BankModel NationalBank => All[BankBics.NationalBank];
    public static BankModel Unixfor => All[BankBics.Unixfor];
    public static BankModel Iris => All[BankBics.Iris];
    public static BankModel PancretaBank => All[BankBics.PancretaBank];
    public static BankModel BankOfKarditsa => All[BankBics.BankOfKarditsa];
    public static BankModel ChaniaBank => All[BankBics.ChaniaBank];
}
