/*
 * Records one storage connection of a numbered type for a company, with a navigation back to that
 * Company.
 */
using System;

namespace valdaRia.Domain.Core.Models
{
    public class CompanyStorageProvider
    {
        public int Id { get; set; }
        public string CompanyCode { get; set; }
        public int Type { get; set; }
        public string ConnectionString { get; set; }
        public bool IsActive { get; set; }


        public virtual Company CompanyCodeNavigation { get; set; }
        /// <summary>
        /// Reads Type as the StorageProvider enum on each access, so changing Type changes this
        /// value too.
        /// </summary>
        public StorageProvider StorageProviderType => (StorageProvider)Type;
    }
}
