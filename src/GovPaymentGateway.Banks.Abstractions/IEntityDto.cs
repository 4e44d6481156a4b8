/*
 * Lets a DTO expose a settable Id of any key type.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public interface IEntityDto<TPrimaryKey>
    {
        TPrimaryKey Id { get; set; }
    }
}
