/*
 * Holds a transactions hash string and, by default, the local time of creation.
 */
using System;

namespace GovPaymentGateway.Banks.Dto
{
    public class TransactionsHashResponse
    {
        public string TransactionsHash { get; set; }
        public DateTime DateCalculated { get; set; } = DateTime.Now;
    }
   
}
