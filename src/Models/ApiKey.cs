/*
 * Stores one API key record for a company: token name, hashed key, creator, creation time and a
 * nullable active flag.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class ApiKey
{
    public int ApiKeyId { get; set; }

    public string CompanyCode { get; set; }

    public string TokenName { get; set; }

    public string HashedKey { get; set; }

    public DateTime DateCreated { get; set; }

    public string CreatedBy { get; set; }

    public bool? IsActive { get; set; }
}
