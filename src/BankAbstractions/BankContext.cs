/*
 * Exposes the current user's identity data by reading claims from a ClaimsIdentity. Each property
 * looks up its claim type again on every access and returns an empty string when that claim is
 * absent.
 */
using System.Security.Claims;
using TaldevelGroup.Core;

namespace GovPaymentGateway.Banks;

public class BankContext : IBankContext, ITaldevelAppContext
{
    public virtual string Tin => User.FindFirst(x => x.Type == "tin")?.Value ?? "";
    public string UserEmail => User.FindFirst(x => x.Type == "email")?.Value ?? "";
    public string UserPhone => User.FindFirst(x => x.Type == "phone")?.Value ?? "";
    public string AddressCountry => User.FindFirst(x => x.Type == "address_country")?.Value ?? "";
    public string AddressCountryCode => User.FindFirst(x => x.Type == "address_country_code")?.Value ?? "";
    public string AddressCity => User.FindFirst(x => x.Type == "address_city")?.Value ?? "";
    public string AddressZip => User.FindFirst(x => x.Type == "address_zip")?.Value ?? "";
    public string Address => User.FindFirst(x => x.Type == "address")?.Value ?? "";
    /// <summary>
    /// Must be set before any claim property is read, because each one dereferences it.
    /// </summary>
    public ClaimsIdentity User { get; set; }
    public string UserToken => User.FindFirst(x => x.Type == "token")?.Value ?? "";
    public string UserId => User.FindFirst(x => x.Type == "sub")?.Value ?? "";
    /// <summary>
    /// This is a constant, and the user's claims play no part in it.
    /// </summary>
    public int TenantId => 1;
}
