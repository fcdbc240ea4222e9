/*
 * Groups database configuration, holding only an optional encryption setting.
 */
namespace valdaRia.Domain.Core.Models
{
    public class DatabaseSettings
    {
        public DatabaseEncryptionSetting? Encryption { get; set; }
    }
}
