/*
 * Holds one transaction history row for a company: period start and end, transaction count,
 * package price, the amount over the package and its price, the total, and customer number, name
 * and package. Every amount is a whole-number int.
 */
using System;

namespace valdaRia.Domain.Core.ViewModels
{
    public class TransactionHistoryResponse
    {
        public int Id { get; set; }

        public string CompanyCode { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime DateEnd { get; set; }

        public int Transaction { get; set; }

        public int PackagePrice { get; set; }

        public int OverPackage { get; set; }

        public int OverPackagePrice { get; set; }

        public int Total { get; set; }

        public DateTime DateCreated { get; set; }

        public string CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public string Package { get; set; }
    }
}
