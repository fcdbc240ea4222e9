/*
 * Stores key bytes with creation and expiry times, an active flag, a file extension and a
 * password.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class KeyPair
{
    public int Id { get; set; }

    public byte[] EncryptionKey { get; set; } = null!;

    public byte[] PrivateKey { get; set; } = null!;

    public byte[] PublicKey { get; set; } = null!;

    public DateTime DateCreated { get; set; }

    public DateTime? DateExpired { get; set; }

    /// <summary>
    /// Nullable, so active, inactive and unset are three distinct states.
    /// </summary>
    public bool? IsActive { get; set; }

    public string FileExtension { get; set; } = null!;

    public string Password { get; set; } = null!;
}
