/*
 * A record with a long id, a short type id, four decimal amounts and two optional text fields.
 */
namespace GovPaymentGateway.Banks;
public class YpoloipoXreosis
{
    public long XreosiId { get; set; }
    public short EidosXreosisId { get; set; }
    public decimal CurrentSynolo { get; set; }
    public decimal CurrentKatharoPoso { get; set; }
    public decimal CurrentProsafksisi { get; set; }
    public decimal CurrentKrathseis { get; set; }
    public string? Perigrafi { get; set; }
    public string? RemmitanceInfo { get; set; }
}
